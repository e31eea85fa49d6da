// Stand-in for the AlarmClose module's close information DTO: the close fields an alert record carries.
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.AlarmClose.Infos.Dtos;

[Serializable]
public class CloseInfoDto<TKey> : EntityDto<TKey>
{
    public bool IsClosed { get; set; }
    public Guid? CloserId { get; set; }
    public string CloserName { get; set; }
    public DateTime? CloseTime { get; set; }
}
