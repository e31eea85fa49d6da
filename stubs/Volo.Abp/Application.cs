// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application;

public class AbpDddApplicationContractsModule : AbpModule
{

}
