/*
 * CRUD service for current readings keyed by a string id. It adds lookups of the current reading
 * by device number or by client Guid.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.CuringRoom.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.CuringRoom.Records;

public interface ICuringRoomCurrentAppService : ICrudAppService<CuringRoomCurrentDto , string,
    PagedAndSortedResultRequestDto, CreateUpdateCuringRoomCurrentDto, CreateUpdateCuringRoomCurrentDto>
{
    Task<CuringRoomCurrentDto> GetByDeviceNoAsync(string deviceNo);
    Task<CuringRoomCurrentDto> GetByClientIdAsync(Guid id);
}
