/*
 * Carries the writable fields of an alert record: the client that raised it, the alert's time
 * span, type and peak value, and the setting it was checked against. It also carries a closed flag
 * and nullable close details.
 */
using System;
using Zalvotia.Ics.CuringRoom.Enums;

namespace Zalvotia.Ics.CuringRoom.Alerts.Dtos;

[Serializable]
public class CreateUpdateCuringRoomAlertRecordDto
{
    public Guid ClientId { get; set; }
    public string ClientName { get; set; }
    public DateTime BeginTime { get; set; }
    public DateTime EndTime { get; set; }
    public CuringRoomAlertType AlertType { get; set; }
    public double MaxAlertValue { get; set; }
    public Guid AlertId { get; set; }
    public string AlertName { get; set; }
    public double AlertSettingValue { get; set; }
    public bool IsClosed { get; set; }
    
    public Guid? CloserId { get; set; }
    public string CloserName { get; set; }
    public DateTime? CloseTime { get; set; }
    public string CloseContent { get; set; }
}
