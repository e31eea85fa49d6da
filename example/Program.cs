/*
 * Builds the curing room contracts module and, if a command-line argument is given, sets it as the
 * value of the enable-module feature. It then prints every defined feature with its default value.
 * Last, it prints each permission in the curing room group, children included, with whether its
 * state checkers enable it.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;
using Zalvotia.Ics.CuringRoom;
using Zalvotia.Ics.CuringRoom.Features;
using Zalvotia.Ics.CuringRoom.Permissions;

var services = AbpApplicationFactory.Create<CuringRoomApplicationContractsModule>();
if (args.Length > 0)
{
    // The feature reads as enabled only when this value is "true" in any letter case, so any other
    // argument disables it even though it replaces the default.
    services.GetRequiredService<FeatureChecker>().Values[CuringRoomFeatures.EnableModule] = args[0];
}

foreach (var group in services.GetRequiredService<FeatureDefinitionContext>().Groups)
{
    foreach (var feature in group.Features)
    {
        Console.WriteLine($"{group.DisplayName.Localize()}: {feature.Name} ({feature.DisplayName.Localize()}), default {feature.DefaultValue}");
    }
}

var stateCheckers = services.GetRequiredService<SimpleStateCheckerManager<PermissionDefinition>>();
var permissions = services.GetRequiredService<PermissionDefinitionContext>().GetGroup(CuringRoomPermissions.GroupName);
foreach (var permission in permissions.GetPermissionsWithChildren())
{
    var state = await stateCheckers.IsEnabledAsync(permission) ? "enabled" : "disabled";
    Console.WriteLine($"{permission.Name}: {permission.DisplayName.Localize()}, {state}");
}
