using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Request;

namespace RenneVik.CBP.Client;

/// <summary>SchedulPrintLog访问客户端接口</summary>
public interface ISchedulPrintLogClient
{
    /// <summary>获取SchedulPrintLog分页列表</summary>
    Task<IPagedList<SchedulPrintLogItemResponse>> PageAsync(PageSchedulPrintLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取SchedulPrintLog列表</summary>
    Task<IEnumerable<SchedulPrintLogItemResponse>> GetListAsync(ListSchedulPrintLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取单条SchedulPrintLog对象实例</summary>
    Task<SchedulPrintLogResponse> GetAsync(KeySchedulPrintLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置SchedulPrintLog</summary>
    Task<bool> SetAsync(SetSchedulPrintLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步SchedulPrintLog</summary>
    Task<bool> SyncAsync(SyncRequest<SetSchedulPrintLogRequest> request, CancellationToken cancellationToken = default);

    /// <summary>删除SchedulPrintLog</summary>
    Task<bool> DeleteAsync(KeySchedulPrintLogRequest request, CancellationToken cancellationToken = default);
}
