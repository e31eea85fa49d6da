/*
 * One point in a report series: a timestamp with its temperature and humidity.
 */
using System;

namespace Zalvotia.Ics.CuringRoom.Records.Dtos;

[Serializable]
public class CuringRoomRecordReportDto
{
    public DateTime Time { get; set; }
    public double Temperature { get; set; }
    public double Humidity { get; set; }
}
