using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Request;

namespace RenneVik.CBP.Client;

/// <summary>原材料配比访问客户端接口</summary>
public interface IMaterialRatioClient
{
    /// <summary>获取原材料配比分页列表</summary>
    Task<IPagedList<MaterialRatioItemResponse>> PageAsync(PageMaterialRatioRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取原材料配比列表</summary>
    Task<IEnumerable<MaterialRatioItemResponse>> GetListAsync(ListMaterialRatioRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取单条原材料配比对象实例</summary>
    Task<MaterialRatioResponse> GetAsync(KeyMaterialRatioRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置原材料配比</summary>
    Task<bool> SetAsync(SetMaterialRatioRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步原材料配比</summary>
    Task<bool> SyncAsync(SyncRequest<SetMaterialRatioRequest> request, CancellationToken cancellationToken = default);

    /// <summary>删除原材料配比</summary>
    Task<bool> DeleteAsync(KeyMaterialRatioRequest request, CancellationToken cancellationToken = default);
}
