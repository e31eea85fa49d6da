// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
using System;

namespace Volo.Abp.Modularity;

public abstract class AbpModule
{

}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DependsOnAttribute : Attribute
{
    public Type[] DependedTypes { get; }

    public DependsOnAttribute(params Type[] dependedTypes)
    {
        DependedTypes = dependedTypes;
    }
}
