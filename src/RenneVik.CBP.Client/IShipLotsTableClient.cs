using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Request;

namespace RenneVik.CBP.Client;

/// <summary>配送批次访问客户端接口</summary>
public interface IShipLotsTableClient
{
    /// <summary>获取配送批次分页列表</summary>
    Task<IPagedList<ShipLotsTableItemResponse>> PageAsync(PageShipLotsTableRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取配送批次列表</summary>
    Task<IEnumerable<ShipLotsTableItemResponse>> GetListAsync(ShipLotsTableRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取单条配送批次对象实例</summary>
    Task<ShipLotsTableResponse> GetAsync(KeyShipLotsTableRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置配送批次</summary>
    Task<bool> SetAsync(SetShipLotsTableRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步配送批次</summary>
    Task<bool> SyncAsync(SyncRequest<SetShipLotsTableRequest> request, CancellationToken cancellationToken = default);

    /// <summary>删除配送批次</summary>
    Task<bool> DeleteAsync(KeyShipLotsTableRequest request, CancellationToken cancellationToken = default);
}
