/*
 * Alert kinds, one for each of the three bounds an alert setting holds.
 */
namespace Zalvotia.Ics.CuringRoom.Enums;

public enum CuringRoomAlertType
{
    MaxTemperature,
    MinTemperature,
    MinHumidity
}
