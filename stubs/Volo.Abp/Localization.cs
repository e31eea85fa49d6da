// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace Volo.Abp.Localization;

public class LocalizableString
{
    public Type ResourceType { get; }
    public string Name { get; }

    public LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }

    public string Localize()
    {
        var resourceName = ResourceType.GetCustomAttribute<LocalizationResourceNameAttribute>().Name;
        var assembly = ResourceType.Assembly;
        var file = assembly.GetManifestResourceNames().Single(n => n.EndsWith("." + resourceName + ".en.json"));
        using var stream = assembly.GetManifestResourceStream(file);
        using var json = JsonDocument.Parse(stream);
        return json.RootElement.GetProperty("texts").TryGetProperty(Name, out var text) ? text.GetString() : Name;
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute : Attribute
{
    public string Name { get; }

    public LocalizationResourceNameAttribute(string name)
    {
        Name = name;
    }
}
