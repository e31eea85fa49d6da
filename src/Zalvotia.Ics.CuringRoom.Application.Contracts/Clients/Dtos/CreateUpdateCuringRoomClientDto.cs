/*
 * Input for creating or updating a client: device number, three node strings, name, remark, the
 * alert setting it uses, an optional message group and a Rectification flag.
 */
using System;

namespace Zalvotia.Ics.CuringRoom.Clients.Dtos;

[Serializable]
public class CreateUpdateCuringRoomClientDto
{
    public string DeviceNo { get; set; }
    public string Node1 { get; set; }
    public string Node2 { get; set; }
    public string Node3 { get; set; }
    public string Name { get; set; }
    public string Remark { get; set; }
    public Guid AlertId { get; set; }
    public Guid? MessageCenterGroupId { get; set; } 
    public bool Rectification { get; set; }
}
