using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Request;

namespace RenneVik.CBP.Service;

/// <summary>原材料配比明细服务接口</summary>
public interface IMaterialRatioDetailService
{
    /// <summary>获取原材料配比明细分页列表</summary>
    Task<IPagedList<MaterialRatioDetailItemResponse>> PageAsync(PageMaterialRatioDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取原材料配比明细列表</summary>
    Task<IEnumerable<MaterialRatioDetailItemResponse>> GetListAsync(ListMaterialRatioDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取单条原材料配比明细对象实例</summary>
    Task<MaterialRatioDetailResponse> GetAsync(KeyMaterialRatioDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置原材料配比明细</summary>
    Task<bool> SetAsync(SetMaterialRatioDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步原材料配比明细</summary>
    Task<bool> SyncAsync(SyncRequest<SetMaterialRatioDetailRequest> request, CancellationToken cancellationToken = default);

    /// <summary>删除原材料配比明细</summary>
    Task<bool> DeleteAsync(KeyMaterialRatioDetailRequest request, CancellationToken cancellationToken = default);
}
