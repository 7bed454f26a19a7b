using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Request;

namespace RenneVik.CBP.Service;

/// <summary>生产服务接口</summary>
public interface ISchedulingService
{
    /// <summary>获取生产分页列表</summary>
    Task<IPagedList<SchedulingItemResponse>> PageAsync(PageSchedulingRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取生产列表</summary>
    Task<IEnumerable<SchedulingItemResponse>> GetListAsync(ListSchedulingRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取单条生产对象实例</summary>
    Task<SchedulingResponse> GetAsync(KeySchedulingRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置生产</summary>
    Task<bool> SetAsync(SetSchedulingRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步生产</summary>
    Task<bool> SyncAsync(SyncRequest<SetSchedulingRequest> request, CancellationToken cancellationToken = default);

    /// <summary>删除生产</summary>
    Task<bool> DeleteAsync(KeySchedulingRequest request, CancellationToken cancellationToken = default);
}
