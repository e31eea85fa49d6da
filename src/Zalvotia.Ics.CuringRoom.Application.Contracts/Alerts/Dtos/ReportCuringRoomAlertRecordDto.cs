/*
 * One day's row in an alert report: Day as text plus three double values named for maximum
 * temperature, minimum temperature and minimum humidity.
 */
using System;

namespace Zalvotia.Ics.CuringRoom.Alerts.Dtos;

[Serializable]
public class ReportCuringRoomAlertRecordDto
{
    public string Day { get; set; }
    public double MaxTemperatureTime { get; set; }
    public double MinTemperatureTime { get; set; }
    public double MinHumidityTime { get; set; }
}
