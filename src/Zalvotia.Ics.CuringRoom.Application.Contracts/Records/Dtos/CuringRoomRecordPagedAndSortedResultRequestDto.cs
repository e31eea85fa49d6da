/*
 * Standard paging and sorting request, extended with three nullable filters: start time, end time
 * and client Id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.CuringRoom.Records.Dtos;

public class CuringRoomRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
{
    public DateTime? StartTime { get; set; }
    public DateTime? EndTime { get; set; }
    public Guid? ClientId { get; set; }
}
