// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp;

public static class AbpApplicationFactory
{
    /// <summary>
    /// Returns the built service provider directly, unlike ABP, whose Create returns an application
    /// object that must be initialized before its services are used.
    /// </summary>
    public static IServiceProvider Create<TStartupModule>() where TStartupModule : AbpModule
    {
        var modules = new List<Type>();
        AddModule(modules, typeof(TStartupModule));
        var types = modules.Select(module => module.Assembly).Distinct()
            .SelectMany(assembly => assembly.GetTypes()).Where(type => !type.IsAbstract).ToList();

        var features = new FeatureDefinitionContext();
        CreateAll<FeatureDefinitionProvider>(types).ForEach(provider => provider.Define(features));
        var permissions = new PermissionDefinitionContext();
        var permissionProviders = CreateAll<PermissionDefinitionProvider>(types);
        permissionProviders.ForEach(provider => provider.Define(permissions));
        permissionProviders.ForEach(provider => provider.PostDefine(permissions));

        var services = new ServiceCollection();
        foreach (var module in modules)
        {
            services.AddSingleton(typeof(AbpModule), Activator.CreateInstance(module));
        }
        services.AddSingleton(features);
        services.AddSingleton(permissions);
        services.AddSingleton<FeatureChecker>();
        services.AddSingleton<IFeatureChecker>(provider => provider.GetRequiredService<FeatureChecker>());
        services.AddSingleton(typeof(SimpleStateCheckerManager<>));
        return services.BuildServiceProvider();
    }

    private static void AddModule(List<Type> modules, Type module)
    {
        if (modules.Contains(module))
        {
            return;
        }
        foreach (var dependsOn in module.GetCustomAttributes<DependsOnAttribute>())
        {
            foreach (var dependency in dependsOn.DependedTypes)
            {
                AddModule(modules, dependency);
            }
        }
        modules.Add(module);
    }

    private static List<T> CreateAll<T>(List<Type> types)
    {
        return types.Where(type => typeof(T).IsAssignableFrom(type)).Select(type => (T)Activator.CreateInstance(type)).ToList();
    }
}
