/*
 * An alert setting as returned to callers: the same name, temperature bounds and minimum humidity
 * as the input, plus a Guid Id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.CuringRoom.Alerts.Dtos;

[Serializable]
public class CuringRoomAlertSettingDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public double MaxTemperature { get; set; }
    public double MinTemperature { get; set; }
    public double MinHumidity { get; set; }
}
