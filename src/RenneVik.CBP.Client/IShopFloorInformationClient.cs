using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Request;

namespace RenneVik.CBP.Client;

/// <summary>车间基础信息维护访问客户端接口</summary>
public interface IShopFloorInformationClient
{
    /// <summary>获取车间基础信息维护分页列表</summary>
    Task<IPagedList<ShopFloorInformationItemResponse>> PageAsync(PageShopFloorInformationRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取车间基础信息维护列表</summary>
    Task<IEnumerable<ShopFloorInformationItemResponse>> GetListAsync(ListShopFloorInformationRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取单条车间基础信息维护对象实例</summary>
    Task<ShopFloorInformationResponse> GetAsync(KeyShopFloorInformationRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置车间基础信息维护</summary>
    Task<bool> SetAsync(SetShopFloorInformationRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步车间基础信息维护</summary>
    Task<bool> SyncAsync(SyncRequest<SetShopFloorInformationRequest> request, CancellationToken cancellationToken = default);

    /// <summary>删除车间基础信息维护</summary>
    Task<bool> DeleteAsync(KeyShopFloorInformationRequest request, CancellationToken cancellationToken = default);
}
