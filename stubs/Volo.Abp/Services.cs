// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Volo.Abp.Application.Services;

/// <summary>
/// Unlike ABP, there is no IApplicationService base here.
/// </summary>
public interface IReadOnlyAppService<TGetOutputDto, TKey, TGetListInput>
{
    Task<TGetOutputDto> GetAsync(TKey id);
    Task<PagedResultDto<TGetOutputDto>> GetListAsync(TGetListInput input);
}

public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput, TUpdateInput>
    : IReadOnlyAppService<TEntityDto, TKey, TGetListInput>
{
    Task<TEntityDto> CreateAsync(TCreateInput input);
    Task<TEntityDto> UpdateAsync(TKey id, TUpdateInput input);
    Task DeleteAsync(TKey id);
}
