/*
 * Read-only alert record service offering ABP's get by id and a paged list filtered by the alert
 * request DTO. It adds setting a record's closed flag with a note, and a report list looked up by
 * device number.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.CuringRoom.Alerts.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.CuringRoom.Alerts;

public interface ICuringRoomAlertRecordAppService : IReadOnlyAppService<CuringRoomAlertRecordDto,
    Guid, CuringRoomAlertPagedAndSortedResultRequestDto>
{
    Task<CuringRoomAlertRecordDto> SetCloseAsync(Guid id, bool isClose, string closeContent);
    Task<List<ReportCuringRoomAlertRecordDto>> GetReportListAsync(string deviceNo);
}
