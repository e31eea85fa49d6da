// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.Localization;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Authorization.Permissions;

public abstract class PermissionDefinitionProvider
{
    public abstract void Define(IPermissionDefinitionContext context);

    public virtual void PostDefine(IPermissionDefinitionContext context)
    {

    }
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null);
    PermissionGroupDefinition GetGroup(string name);
}

public class PermissionDefinitionContext : IPermissionDefinitionContext
{
    public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

    public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null)
    {
        // A duplicate name silently replaces the earlier group here, whereas ABP throws.
        return Groups[name] = new PermissionGroupDefinition { Name = name, DisplayName = displayName };
    }

    public PermissionGroupDefinition GetGroup(string name)
    {
        // An unknown name throws KeyNotFoundException from the dictionary, not ABP's own exception
        // type.
        return Groups[name];
    }
}

public class PermissionGroupDefinition
{
    public string Name { get; set; }
    public LocalizableString DisplayName { get; set; }
    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionDefinition AddPermission(string name, LocalizableString displayName = null)
    {
        var permission = new PermissionDefinition { Name = name, DisplayName = displayName };
        Permissions.Add(permission);
        return permission;
    }

    public List<PermissionDefinition> GetPermissionsWithChildren()
    {
        return Permissions.SelectMany(permission => permission.GetSelfAndChildren()).ToList();
    }
}

public class PermissionDefinition : IHasSimpleStateCheckers<PermissionDefinition>
{
    public string Name { get; set; }
    public LocalizableString DisplayName { get; set; }
    public List<PermissionDefinition> Children { get; } = new();
    public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new();

    public PermissionDefinition AddChild(string name, LocalizableString displayName = null)
    {
        var child = new PermissionDefinition { Name = name, DisplayName = displayName };
        Children.Add(child);
        return child;
    }

    internal IEnumerable<PermissionDefinition> GetSelfAndChildren()
    {
        return Children.SelectMany(child => child.GetSelfAndChildren()).Prepend(this);
    }
}
