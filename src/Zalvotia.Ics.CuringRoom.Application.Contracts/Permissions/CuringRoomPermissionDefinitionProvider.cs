/*
 * Declares the CuringRoom permission tree with ABP and ties it to the module feature. Define
 * builds the group: Home and CuringRoomRecord as single permissions, and client, alert-setting and
 * alert-record permissions with action children. ABP runs PostDefine after every provider's
 * Define, so the group already exists when PostDefine attaches the feature checker to each
 * permission.
 */
using Zalvotia.Ics.CuringRoom.Features;
using Zalvotia.Ics.CuringRoom.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.CuringRoom.Permissions;

public class CuringRoomPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void PostDefine(IPermissionDefinitionContext context)
    {
        // One instance serves all 13 permissions because it holds only the feature name; the
        // feature value is read each time a check runs.
        var checker = new CuringRoomEnableSimpleStateChecker(CuringRoomFeatures.EnableModule);
        // GetPermissionsWithChildren flattens the tree, so children such as
        // CuringRoomClient.Create are visited as well as their parents.
        var permissions = context.GetGroup(CuringRoomPermissions.GroupName).GetPermissionsWithChildren();
        foreach (var permissionDefinition in permissions)
        {
            // While the feature is at its "False" default, the checker returns false and ABP
            // treats the permission as not granted. Each child carries the checker itself, so
            // children are blocked too.
            permissionDefinition.StateCheckers.Add(checker);
        }
    }

    public override void Define(IPermissionDefinitionContext context)
    {
        var group = context.AddGroup(CuringRoomPermissions.GroupName, L("Permission:CuringRoom"));
        group.AddPermission(CuringRoomPermissions.Home.Default, L("Permission:Home"));
        group.AddPermission(CuringRoomPermissions.CuringRoomRecord.Default, L("Permission:CuringRoomRecord"));
        // The returned parent is kept so its Create, Update and Delete children are nested under
        // it in the tree.
        var client = group.AddPermission(CuringRoomPermissions.CuringRoomClient.Default,
            L("Permission:CuringRoomClient"));
        client.AddChild(CuringRoomPermissions.CuringRoomClient.Create, L("Permission:Create"));
        client.AddChild(CuringRoomPermissions.CuringRoomClient.Update, L("Permission:Update"));
        client.AddChild(CuringRoomPermissions.CuringRoomClient.Delete, L("Permission:Delete"));

        var alertSetting = group.AddPermission(CuringRoomPermissions.CuringRoomAlertSetting.Default,
            L("Permission:CuringRoomAlertSetting"));
        alertSetting.AddChild(CuringRoomPermissions.CuringRoomAlertSetting.Create, L("Permission:Create"));
        alertSetting.AddChild(CuringRoomPermissions.CuringRoomAlertSetting.Update, L("Permission:Update"));
        alertSetting.AddChild(CuringRoomPermissions.CuringRoomAlertSetting.Delete, L("Permission:Delete"));

        var alertRecord = group.AddPermission(CuringRoomPermissions.CuringRoomAlertRecord.Default,
            L("Permission:CuringRoomAlertRecord"));
        alertRecord.AddChild(CuringRoomPermissions.CuringRoomAlertRecord.Close, L("Permission:Close"));
        alertRecord.AddChild(CuringRoomPermissions.CuringRoomAlertRecord.ViewAlert, L("Permission:ViewAlert"));
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<CuringRoomResource>(name);
    }
}
