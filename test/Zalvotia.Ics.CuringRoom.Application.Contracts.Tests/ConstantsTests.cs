/*
 * Checks that the permission and feature name lists come back complete and in a fixed order: the
 * group name first, then each nested name.
 */
using Xunit;
using Zalvotia.Ics.CuringRoom.Features;
using Zalvotia.Ics.CuringRoom.Permissions;

namespace Zalvotia.Ics.CuringRoom.Application.Contracts.Tests;

public class ConstantsTests
{
    [Fact]
    public void GetAll_lists_the_group_and_every_nested_name()
    {
        // Assert.Equal compares these arrays element by element, so order matters: the group name
        // comes first, and each parent is followed straight away by its Update, Create and Delete
        // children.
        Assert.Equal(new[]
        {
            "CuringRoom", "CuringRoom.Home", "CuringRoom.CuringRoomRecord",
            "CuringRoom.CuringRoomClient", "CuringRoom.CuringRoomClient.Update",
            "CuringRoom.CuringRoomClient.Create", "CuringRoom.CuringRoomClient.Delete",
            "CuringRoom.CuringRoomAlertSetting", "CuringRoom.CuringRoomAlertSetting.Update",
            "CuringRoom.CuringRoomAlertSetting.Create", "CuringRoom.CuringRoomAlertSetting.Delete",
            "CuringRoom.CuringRoomAlertRecord", "CuringRoom.CuringRoomAlertRecord.Close",
            "CuringRoom.CuringRoomAlertRecord.ViewAlert"
        }, CuringRoomPermissions.GetAll());
        // Two names: the feature group and its single EnableModule feature.
        Assert.Equal(new[] { "Ics.CuringRoom", "Ics.CuringRoom.EnableModule" }, CuringRoomFeatures.GetAll());
    }
}
