// Stand-in for the ABP Framework (Volo.Abp), which no registry here serves: only what this module calls.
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

public class PermissionGroupDefinition
{
    public string Name { get; }
    public LocalizableString DisplayName { get; }
    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionGroupDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public PermissionDefinition AddPermission(string name, LocalizableString displayName = null)
    {
        var permission = new PermissionDefinition(name, displayName);
        Permissions.Add(permission);
        return permission;
    }

    public List<PermissionDefinition> GetPermissionsWithChildren()
    {
        return Permissions.SelectMany(permission => permission.GetSelfAndChildren()).ToList();
    }
}

public class PermissionDefinition
{
    public string Name { get; }
    public LocalizableString DisplayName { get; }
    public List<PermissionDefinition> Children { get; } = new();
    public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new();

    public PermissionDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public PermissionDefinition AddChild(string name, LocalizableString displayName = null)
    {
        var child = new PermissionDefinition(name, displayName);
        Children.Add(child);
        return child;
    }

    internal IEnumerable<PermissionDefinition> GetSelfAndChildren()
    {
        return Children.SelectMany(child => child.GetSelfAndChildren()).Prepend(this);
    }
}
