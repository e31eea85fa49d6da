/*
 * Feature name constants: EnableModule resolves to "Ics.CuringRoom.EnableModule", and GetAll
 * collects every public constant here by reflection, the group name included.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.CuringRoom.Features;

public class CuringRoomFeatures
{
    public const string GroupName = "Ics.CuringRoom";
        
    public const string EnableModule = GroupName + ".EnableModule";
    
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(CuringRoomFeatures));
    }
}
