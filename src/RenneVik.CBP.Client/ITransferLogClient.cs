using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Request;

namespace RenneVik.CBP.Client;

/// <summary>TransferLog访问客户端接口</summary>
public interface ITransferLogClient
{
    /// <summary>获取TransferLog分页列表</summary>
    Task<IPagedList<TransferLogItemResponse>> PageAsync(PageTransferLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取TransferLog列表</summary>
    Task<IEnumerable<TransferLogItemResponse>> GetListAsync(ListTransferLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取单条TransferLog对象实例</summary>
    Task<TransferLogResponse> GetAsync(KeyTransferLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置TransferLog</summary>
    Task<bool> SetAsync(SetTransferLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步TransferLog</summary>
    Task<bool> SyncAsync(SyncRequest<SetTransferLogRequest> request, CancellationToken cancellationToken = default);

    /// <summary>删除TransferLog</summary>
    Task<bool> DeleteAsync(KeyTransferLogRequest request, CancellationToken cancellationToken = default);
}
