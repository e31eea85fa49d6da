/*
 * Each test starts the contracts module through AbpApplicationFactory and checks what it sets up:
 * which modules are loaded, the single feature and its texts, the permission tree, and the feature
 * gate on every permission. xUnit creates a new class instance for each test, so each test builds
 * its own provider. The feature value set in the last test therefore does not carry over to the
 * others.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;
using Volo.Abp.Validation.StringValues;
using Xunit;
using Zalvotia.Ics.AlarmClose;
using Zalvotia.Ics.CuringRoom.Features;
using Zalvotia.Ics.CuringRoom.Permissions;

namespace Zalvotia.Ics.CuringRoom.Application.Contracts.Tests;

public class ModuleStartTests
{
    private readonly IServiceProvider _services = AbpApplicationFactory.Create<CuringRoomApplicationContractsModule>();

    [Fact]
    public void Start_loads_every_module_it_depends_on_once()
    {
        var modules = _services.GetServices<AbpModule>().Select(module => module.GetType()).ToList();
        // Both sides are sorted by name, so only the set is compared. No type appears twice
        // because AddModule skips a module it has already listed, even when several modules depend
        // on it.
        Assert.Equal(new[]
        {
            typeof(CuringRoomApplicationContractsModule), typeof(CuringRoomDomainSharedModule),
            typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule), typeof(AbpFeaturesModule),
            typeof(AlarmCloseApplicationContractsModule)
        }.OrderBy(type => type.Name), modules.OrderBy(type => type.Name));
    }

    [Fact]
    public void Feature_is_defined_off_by_default_with_its_texts()
    {
        var group = Assert.Single(_services.GetRequiredService<FeatureDefinitionContext>().Groups);
        var feature = Assert.Single(group.Features);
        // Localize reads the embedded English JSON, so these expected strings must match that
        // file.
        Assert.Equal(("Ics.CuringRoom", "Curing room"), (group.Name, group.DisplayName.Localize()));
        // DefaultValue is the string "False"; FeatureChecker compares the value case-insensitively
        // with "true", so this default reads as disabled.
        Assert.Equal(("Ics.CuringRoom.EnableModule", "False"), (feature.Name, feature.DefaultValue));
        Assert.Equal("Enable the curing room module", feature.DisplayName.Localize());
        Assert.IsType<ToggleStringValueType>(feature.ValueType);
    }

    [Fact]
    public void Permissions_are_defined_as_a_tree_with_their_texts()
    {
        var group = _services.GetRequiredService<PermissionDefinitionContext>().GetGroup(CuringRoomPermissions.GroupName);
        Assert.Equal("Curing room", group.DisplayName.Localize());
        foreach (var permission in group.Permissions)
        {
            // A top-level name has exactly two dot-separated parts, as in
            // CuringRoom.CuringRoomClient, and every child name starts with its parent's name
            // followed by a dot.
            Assert.Equal(2, permission.Name.Split('.').Length);
            Assert.All(permission.Children, child => Assert.StartsWith(permission.Name + ".", child.Name));
        }
        var all = group.GetPermissionsWithChildren();
        // Skip(1) drops the group name, which GetAll lists first but which is not a permission.
        // Both sides are sorted, so tree order does not affect the result.
        Assert.Equal(CuringRoomPermissions.GetAll().Skip(1).Order(), all.Select(p => p.Name).Order());
        // Localize falls back to the key when no text is found, so inequality shows that every
        // permission has a text.
        Assert.All(all, p => Assert.NotEqual(p.DisplayName.Name, p.DisplayName.Localize()));
    }

    [Fact]
    public async Task Feature_gates_every_permission()
    {
        var stateCheckers = _services.GetRequiredService<SimpleStateCheckerManager<PermissionDefinition>>();
        var permissions = _services.GetRequiredService<PermissionDefinitionContext>()
            .GetGroup(CuringRoomPermissions.GroupName).GetPermissionsWithChildren();
        // The 14 names from GetAll minus the group name give 13 permissions.
        Assert.Equal(13, permissions.Count);
        foreach (var permission in permissions)
        {
            // With no value set, the default "False" applies. The manager returns true for an
            // empty checker list, so this passes only if every permission carries a checker that
            // reads the feature.
            Assert.False(await stateCheckers.IsEnabledAsync(permission));
        }

        // The FeatureChecker is a singleton, so this one override is seen by every permission's
        // checker.
        _services.GetRequiredService<FeatureChecker>().Values[CuringRoomFeatures.EnableModule] = "true";
        foreach (var permission in permissions)
        {
            Assert.True(await stateCheckers.IsEnabledAsync(permission));
        }
    }
}
