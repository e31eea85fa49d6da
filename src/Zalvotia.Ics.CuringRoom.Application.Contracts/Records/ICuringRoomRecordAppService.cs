/*
 * Read-only service for stored readings with get by id and a filtered paged list.
 * GetReportListAsync returns report points for a device over a date range.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.CuringRoom.Records.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.CuringRoom.Records;

public interface ICuringRoomRecordAppService : IReadOnlyAppService<CuringRoomRecordDto, Guid,
    CuringRoomRecordPagedAndSortedResultRequestDto>
{
    Task<List<CuringRoomRecordReportDto>> GetReportListAsync(CuringRoomRecordReportRequestDto input);
}
