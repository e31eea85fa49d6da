/*
 * Read model for one alert record. It inherits close details from CloseInfoDto and adds the
 * client, the time span, the alert type, the peak value and the matched setting, plus AlertTime as
 * a long and LastSendSnsTime.
 */
using System;
using Zalvotia.Ics.AlarmClose.Infos.Dtos;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.Enums;

namespace Zalvotia.Ics.CuringRoom.Alerts.Dtos;

[Serializable]
public class CuringRoomAlertRecordDto : CloseInfoDto<Guid>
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
    public string CloseContent { get;  set; }
    public long AlertTime { get; set; }
    public DateTime LastSendSnsTime { get; set; }
}
