using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Request;

namespace RenneVik.CBP.Client;

/// <summary>需求表Order访问客户端接口</summary>
public interface IOrdersClient
{
    /// <summary>获取需求表Order分页列表</summary>
    Task<IPagedList<OrdersItemResponse>> PageAsync(PageOrdersRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取需求表Order列表</summary>
    Task<IEnumerable<OrdersItemResponse>> GetListAsync(ListOrdersRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取单条需求表Order对象实例</summary>
    Task<OrdersResponse> GetAsync(KeyOrdersRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置需求表Order</summary>
    Task<bool> SetAsync(SetOrdersRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步需求表Order</summary>
    Task<bool> SyncAsync(SyncRequest<SetOrdersRequest> request, CancellationToken cancellationToken = default);

    /// <summary>删除需求表Order</summary>
    Task<bool> DeleteAsync(KeyOrdersRequest request, CancellationToken cancellationToken = default);
}
