/*
 * ABP module for the contracts layer; its two DependsOn attributes make ABP load the shared
 * domain, contracts, authorization, features and alarm-close contract modules before this one.
 */
using Zalvotia.Ics.AlarmClose;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Features;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.CuringRoom;

[DependsOn(
    typeof(CuringRoomDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule),
    typeof(AbpFeaturesModule)
)]
[DependsOn(typeof(AlarmCloseApplicationContractsModule))]
public class CuringRoomApplicationContractsModule : AbpModule
{

}
