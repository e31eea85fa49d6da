/*
 * Empty module class, registered as an AbpModule singleton when some module's DependsOn reaches
 * it.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.CuringRoom;

public class CuringRoomDomainSharedModule : AbpModule
{

}
