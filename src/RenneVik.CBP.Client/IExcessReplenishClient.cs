using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Request;

namespace RenneVik.CBP.Client;

/// <summary>超量补单访问客户端接口</summary>
public interface IExcessReplenishClient
{
    /// <summary>获取超量补单分页列表</summary>
    Task<IPagedList<ExcessReplenishItemResponse>> PageAsync(PageExcessReplenishRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取超量补单列表</summary>
    Task<IEnumerable<ExcessReplenishItemResponse>> GetListAsync(ListExcessReplenishRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取单条超量补单对象实例</summary>
    Task<ExcessReplenishResponse> GetAsync(KeyExcessReplenishRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置超量补单</summary>
    Task<bool> SetAsync(SetExcessReplenishRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步超量补单</summary>
    Task<bool> SyncAsync(SyncRequest<SetExcessReplenishRequest> request, CancellationToken cancellationToken = default);

    /// <summary>删除超量补单</summary>
    Task<bool> DeleteAsync(KeyExcessReplenishRequest request, CancellationToken cancellationToken = default);
}
