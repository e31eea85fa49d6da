// Stand-in for the ABP Framework (Volo.Abp), which is not served here.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

public class EntityDto<TKey>
{
    public TKey Id { get; set; }
}

public class PagedAndSortedResultRequestDto
{
    public int SkipCount { get; set; }
    /// <summary>
    /// This defaults to 0 here, while ABP defaults it to 10.
    /// </summary>
    public int MaxResultCount { get; set; }
    public string Sorting { get; set; }
}

public class PagedResultDto<T>
{
    public long TotalCount { get; set; }
    public IReadOnlyList<T> Items { get; set; }
}
