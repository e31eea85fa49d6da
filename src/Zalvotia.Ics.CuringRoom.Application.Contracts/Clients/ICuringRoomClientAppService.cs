/*
 * CRUD service for clients with ABP's paged get, create, update and delete, taking the same DTO
 * for create and update. GetAllListAsync returns clients as an unpaged list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.CuringRoom.Clients;

public interface ICuringRoomClientAppService : ICrudAppService<CuringRoomClientDto, Guid,
    PagedAndSortedResultRequestDto, CreateUpdateCuringRoomClientDto, CreateUpdateCuringRoomClientDto>
{
    Task<List<CuringRoomClientDto>> GetAllListAsync();
}
