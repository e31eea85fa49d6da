/*
 * Input for one current reading from a device node: server and client times, device and node
 * numbers, temperature, humidity, voltage and Rssi.
 */
using System;

namespace Zalvotia.Ics.CuringRoom.Records.Dtos;

[Serializable]
public class CreateUpdateCuringRoomCurrentDto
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
