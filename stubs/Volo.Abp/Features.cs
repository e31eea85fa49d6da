// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features;

public class AbpFeaturesModule : AbpModule
{

}

public abstract class FeatureDefinitionProvider
{
    public abstract void Define(IFeatureDefinitionContext context);
}

public interface IFeatureDefinitionContext
{
    FeatureGroupDefinition AddGroup(string name, LocalizableString displayName = null);
}

public interface IFeatureChecker
{
    Task<bool> IsEnabledAsync(string name);
}

public class FeatureDefinitionContext : IFeatureDefinitionContext
{
    public List<FeatureGroupDefinition> Groups { get; } = new();

    /// <summary>
    /// A second group with the same name is simply added here, unlike ABP, which throws for a
    /// duplicate feature group name.
    /// </summary>
    public FeatureGroupDefinition AddGroup(string name, LocalizableString displayName = null)
    {
        var group = new FeatureGroupDefinition { Name = name, DisplayName = displayName };
        Groups.Add(group);
        return group;
    }
}

public class FeatureChecker : IFeatureChecker
{
    private readonly FeatureDefinitionContext _definitions;

    /// <summary>
    /// IsEnabledAsync checks these overrides by feature name before falling back to the default;
    /// ABP's FeatureChecker has no such dictionary and gets values from its value providers.
    /// </summary>
    public Dictionary<string, string> Values { get; } = new();

    public FeatureChecker(FeatureDefinitionContext definitions)
    {
        _definitions = definitions;
    }

    public Task<bool> IsEnabledAsync(string name)
    {
        var feature = _definitions.Groups.SelectMany(group => group.Features).FirstOrDefault(f => f.Name == name)
            ?? throw new InvalidOperationException("Undefined feature: " + name);
        var value = Values.TryGetValue(name, out var setValue) ? setValue : feature.DefaultValue;
        return Task.FromResult(string.Equals(value, "true", StringComparison.OrdinalIgnoreCase));
    }
}

public class FeatureGroupDefinition
{
    public string Name { get; set; }
    public LocalizableString DisplayName { get; set; }
    public List<FeatureDefinition> Features { get; } = new();

    public FeatureDefinition AddFeature(string name, string defaultValue = null, LocalizableString displayName = null,
        ToggleStringValueType valueType = null)
    {
        var feature = new FeatureDefinition
        {
            Name = name, DefaultValue = defaultValue, DisplayName = displayName, ValueType = valueType
        };
        Features.Add(feature);
        return feature;
    }
}

public class FeatureDefinition
{
    public string Name { get; set; }
    public string DefaultValue { get; set; }
    public LocalizableString DisplayName { get; set; }
    public ToggleStringValueType ValueType { get; set; }
}
