// Stand-in for the contracts of the AlarmClose module, another module of the same system that is not to be had here.
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AlarmClose;

public class AlarmCloseApplicationContractsModule : AbpModule
{

}
