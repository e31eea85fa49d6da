// Stand-in for the ABP Framework (Volo.Abp), which no registry here serves: only what this module calls.
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

public class AbpAuthorizationModule : AbpModule
{

}
