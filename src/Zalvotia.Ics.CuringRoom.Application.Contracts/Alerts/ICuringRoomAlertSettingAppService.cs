/*
 * CRUD service for alert settings that uses ABP's plain paging request and one DTO for both create
 * and update. GetAllListAsync returns settings as an unpaged list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.CuringRoom.Alerts.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.CuringRoom.Alerts;

public interface ICuringRoomAlertSettingAppService : ICrudAppService<CuringRoomAlertSettingDto, Guid, PagedAndSortedResultRequestDto,
    CreateUpdateCuringRoomAlertSettingDto, CreateUpdateCuringRoomAlertSettingDto>
{
    Task<List<CuringRoomAlertSettingDto>> GetAllListAsync();
}
