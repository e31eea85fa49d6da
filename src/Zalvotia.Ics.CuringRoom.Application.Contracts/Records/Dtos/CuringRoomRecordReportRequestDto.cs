/*
 * Report query for one device number over the dates from BeginDate to EndDate.
 */
using System;

namespace Zalvotia.Ics.CuringRoom.Records.Dtos;

public class CuringRoomRecordReportRequestDto
{
    public DateTime BeginDate { get; set; }
    public DateTime EndDate { get; set; }
    public string DeviceNo { get; set; }
}
