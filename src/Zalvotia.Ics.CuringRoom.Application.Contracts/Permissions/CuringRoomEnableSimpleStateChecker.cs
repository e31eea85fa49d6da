/*
 * Permission state checker that reports a permission as enabled only while one named feature is
 * enabled.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;

namespace Zalvotia.Ics.CuringRoom.Permissions;

public class CuringRoomEnableSimpleStateChecker : ISimpleStateChecker<PermissionDefinition>
{
    private readonly string _featureName;

    public CuringRoomEnableSimpleStateChecker(string featureName)
    {
        _featureName = featureName;
    }

    public async Task<bool> IsEnabledAsync(SimpleStateCheckerContext<PermissionDefinition> context)
    {
        // IFeatureChecker is resolved from the context's service provider on every call, so each
        // check reads the feature value in effect for the current tenant.
        return await context.ServiceProvider.GetRequiredService<IFeatureChecker>().IsEnabledAsync(_featureName);
    }
}
