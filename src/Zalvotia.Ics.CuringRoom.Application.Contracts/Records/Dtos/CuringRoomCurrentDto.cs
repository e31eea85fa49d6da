/*
 * Latest reading for one device node, keyed by a string id: server and client timestamps, device
 * and node numbers, temperature, humidity, voltage and Rssi.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.CuringRoom.Records.Dtos;

[Serializable]
public class CuringRoomCurrentDto : EntityDto<string>
{
    public DateTime ServerTime { get; set; }
    public DateTime ClientTime { get; set; }
    public string DeviceNo { get; set; }
    public string NodeNo { get; set; }
    public double Temperature { get; set; }
    public double Humidity { get; set; }
    public double Voltage { get; set; }
    public int Rssi { get; set; }
}
