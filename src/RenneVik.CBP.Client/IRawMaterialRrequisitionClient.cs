using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Request;

namespace RenneVik.CBP.Client;

/// <summary>RawMaterialRrequisition访问客户端接口</summary>
public interface IRawMaterialRrequisitionClient
{
    /// <summary>获取RawMaterialRrequisition分页列表</summary>
    Task<IPagedList<PageRawMaterialRrequisitionItemResponse>> PageAsync(PageRawMaterialRrequisitionRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取RawMaterialRrequisition列表</summary>
    Task<IEnumerable<RawMaterialRrequisitionResponse>> GetListAsync(RawMaterialRrequisitionRequest request, CancellationToken cancellationToken = default);

    /// <summary>获取单条RawMaterialRrequisition对象实例</summary>
    Task<RawMaterialRrequisitionResponse> GetAsync(KeyRawMaterialRrequisitionRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置RawMaterialRrequisition</summary>
    Task<bool> SetAsync(SetRawMaterialRrequisitionRequest request, CancellationToken cancellationToken = default);

    /// <summary>同步RawMaterialRrequisition</summary>
    Task<bool> SyncAsync(SyncRequest<SetRawMaterialRrequisitionRequest> request, CancellationToken cancellationToken = default);

    /// <summary>删除RawMaterialRrequisition</summary>
    Task<bool> DeleteAsync(KeyRawMaterialRrequisitionRequest request, CancellationToken cancellationToken = default);

    /// <summary>变更审批结果状态</summary>
    Task<bool> ChangeStatusAsync(ChangeStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>设置审批结果</summary>
    Task<bool> SyncOuterAudltAsync(ApplyAuditRequest request, CancellationToken cancellationToken = default);
}
