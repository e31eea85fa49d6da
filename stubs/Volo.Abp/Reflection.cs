// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Volo.Abp.Reflection;

public static class ReflectionHelper
{
    public static string[] GetPublicConstantsRecursively(Type type)
    {
        var values = type.GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(field => field.IsLiteral && field.FieldType == typeof(string))
            .Select(field => (string)field.GetRawConstantValue());
        foreach (var nestedType in type.GetNestedTypes(BindingFlags.Public))
        {
            values = values.Concat(GetPublicConstantsRecursively(nestedType));
        }
        return values.ToArray();
    }
}
