/*
 * Permission name constants built by string concatenation, with one nested class per permission
 * area. Each area has a Default name, and where actions exist, their names extend that Default.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.CuringRoom.Permissions;

public class CuringRoomPermissions
{
    /// <summary>
    /// This prefix is "CuringRoom", not the feature group's "Ics.CuringRoom". Grants stored under
    /// the current names would stop matching if it changed.
    /// </summary>
    public const string GroupName = "CuringRoom";


    public class Home
    {
        public const string Default = GroupName + ".Home";
    }

    public class CuringRoomRecord
    {
        public const string Default = GroupName + ".CuringRoomRecord";
    }
    
    public class CuringRoomClient
    {
        public const string Default = GroupName + ".CuringRoomClient";
        /// <summary>
        /// Example: Default is "CuringRoom" + ".CuringRoomClient", so Update becomes
        /// "CuringRoom.CuringRoomClient.Update".
        /// </summary>
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class CuringRoomAlertSetting
    {
        public const string Default = GroupName + ".CuringRoomAlertSetting";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    
    public class CuringRoomAlertRecord
    {
        public const string Default = GroupName + ".CuringRoomAlertRecord";
        public const string Close = Default + ".Close";
        public const string ViewAlert = Default + ".ViewAlert";
    }
    
    /// <summary>
    /// Returns 14 strings: the 13 permission names plus GroupName, because it reads public
    /// constants of this class and its nested classes.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(CuringRoomPermissions));
    }
}
