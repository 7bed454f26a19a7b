using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Request;

namespace RenneVik.CBP.Client;

/// <summary>ChangeNumberLogs访问客户端接口</summary>
public interface IChangeNumberLogsClient
{
    /// <summary>获取ChangeNumberLogs分页列表</summary>
    Task<IPagedList<ChangeNumberLogsItemResponse>> PageAsync(PageChangeNumberLogsRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取ChangeNumberLogs列表</summary>
    Task<IEnumerable<ChangeNumberLogsItemResponse>> GetListAsync(ListChangeNumberLogsRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取单条ChangeNumberLogs对象实例</summary>
    Task<ChangeNumberLogsResponse> GetAsync(KeyChangeNumberLogsRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置ChangeNumberLogs</summary>
    Task<bool> SetAsync(SetChangeNumberLogsRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步ChangeNumberLogs</summary>
    Task<bool> SyncAsync(SyncRequest<SetChangeNumberLogsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>删除ChangeNumberLogs</summary>
    Task<bool> DeleteAsync(KeyChangeNumberLogsRequest request, CancellationToken cancellationToken = default);
}
