// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace Volo.Abp.Localization;

public class LocalizableString
{
    private static readonly ConcurrentDictionary<Type, Dictionary<string, string>> Texts = new();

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

    /// <summary>
    /// Reads only the resource's embedded English JSON and returns the key when no text matches;
    /// ABP instead localizes through an IStringLocalizerFactory and the current culture.
    /// </summary>
    public string Localize()
    {
        return Texts.GetOrAdd(ResourceType, ReadTexts).TryGetValue(Name, out var text) ? text : Name;
    }

    private static Dictionary<string, string> ReadTexts(Type resourceType)
    {
        var resourceName = resourceType.GetCustomAttribute<LocalizationResourceNameAttribute>().Name;
        var assembly = resourceType.Assembly;
        var file = assembly.GetManifestResourceNames().Single(n => n.EndsWith("." + resourceName + ".en.json"));
        using var stream = assembly.GetManifestResourceStream(file);
        using var json = JsonDocument.Parse(stream);
        return json.RootElement.GetProperty("texts").Deserialize<Dictionary<string, string>>();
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
