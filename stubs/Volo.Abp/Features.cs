// Stand-in for the ABP Framework (Volo.Abp), which no registry here serves: only what this module calls.
using System.Collections.Generic;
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

public class FeatureGroupDefinition
{
    public string Name { get; }
    public LocalizableString DisplayName { get; }
    public List<FeatureDefinition> Features { get; } = new();

    public FeatureGroupDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public FeatureDefinition AddFeature(string name, string defaultValue = null, LocalizableString displayName = null,
        ToggleStringValueType valueType = null)
    {
        var feature = new FeatureDefinition(name, defaultValue, displayName, valueType);
        Features.Add(feature);
        return feature;
    }
}

public class FeatureDefinition
{
    public string Name { get; }
    public string DefaultValue { get; }
    public LocalizableString DisplayName { get; }
    public ToggleStringValueType ValueType { get; }

    public FeatureDefinition(string name, string defaultValue, LocalizableString displayName,
        ToggleStringValueType valueType)
    {
        Name = name;
        DefaultValue = defaultValue;
        DisplayName = displayName;
        ValueType = valueType;
    }
}
