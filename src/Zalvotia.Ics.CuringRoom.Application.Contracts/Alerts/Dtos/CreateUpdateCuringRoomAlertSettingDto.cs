/*
 * Input for creating or updating an alert setting: a name, two temperature bounds and a minimum
 * humidity.
 */
using System;

namespace Zalvotia.Ics.CuringRoom.Alerts.Dtos;

[Serializable]
public class CreateUpdateCuringRoomAlertSettingDto
{
    public string Name { get; set; }
    public double MaxTemperature { get; set; }
    public double MinTemperature { get; set; }
    public double MinHumidity { get; set; }
}
