/*
 * Extends ABP's skip, max-count and sorting request with nullable filters for listing alert
 * records: a time window, a client, an alert type and a closed state.
 */
using System;
using Zalvotia.Ics.CuringRoom.Enums;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.CuringRoom.Alerts.Dtos;

public class CuringRoomAlertPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
{
    public DateTime? StartTime { get; set; }
    public DateTime? EndTime { get; set; }
    public Guid? ClientId { get; set; }
    public CuringRoomAlertType? AlertType { get; set; }
    public bool? IsClosed { get; set; }
}
