/*
 * Wraps read and write operations for RawMaterialRrequisition records, plus two approval-related
 * writes, as delegates handed to the BaseClient helpers. Reads pair an
 * IRawMaterialRrequisitionService call with an HTTP call under "rawMaterialRrequisition/" through
 * the base GetAsync. Writes go through the base SetAsync with a service call and a topic publish,
 * and all of them except SyncOuterAudltAsync and SyncAsync also pass an HTTP call. The constructor
 * forwards only the IServiceProvider and "cbp" to BaseClient, and the class holds no state. Topic
 * names and route paths are string literals, so renaming a method changes neither.
 */
using RenneVik.CAP;
using RenneVik.CBP.Service;
using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.Client;
using Microsoft.AspNetCore.Http;
using System.ComponentModel;

namespace RenneVik.CBP.Client;

/// <summary>
/// RawMaterialRrequisition访问客户端类
/// </summary>
[Description("RawMaterialRrequisition访问客户端类")]
[DisplayName("RawMaterialRrequisition访问客户端类")]
public class RawMaterialRrequisitionClient : BaseClient<IRawMaterialRrequisitionService>, IRawMaterialRrequisitionClient, ISetClient<SetRawMaterialRrequisitionRequest>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public RawMaterialRrequisitionClient(IServiceProvider provider) : base(provider, "cbp")
    {
    }

    /// <summary>
    /// 变更审批结果状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("变更审批结果状态")]
    public virtual Task<bool> ChangeStatusAsync(ChangeStatusRequest request, CancellationToken cancellationToken = default)
    {
        // Status changes follow the same three-delegate pattern as set. The ChangeStatusRequest
        // goes unchanged to the local ChangeStatusAsync, to the ":ChangeStatus" topic and, as a
        // POST body in the fifth argument, to "rawMaterialRrequisition/changeStatus", so all three
        // routes receive the same payload.
        return SetAsync(service => service.ChangeStatusAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.RawMaterialRrequisition:ChangeStatus", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "rawMaterialRrequisition/changeStatus", null, null, request, default, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 设置审批结果
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("设置审批结果")]
    public virtual Task<bool> SyncOuterAudltAsync(ApplyAuditRequest request, CancellationToken cancellationToken = default)
    {
        // This topic starts with "RenneVik.Cbp", not "RenneVik.CBP" like the others, so a
        // subscriber must match this exact casing. There is no HTTP route, and the local call goes
        // to UpdateApply, not a method named for the audit.
        return SetAsync(
            service => service.UpdateApply(request, cancellationToken), 
            publisher => publisher.PublishAsync("RenneVik.Cbp.RawMaterialRrequisition:OuterAudit", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取RawMaterialRrequisition分页列表
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("获取RawMaterialRrequisition分页列表")]
    public virtual Task<IPagedList<PageRawMaterialRrequisitionItemResponse>> PageAsync(PageRawMaterialRrequisitionRequest request, CancellationToken cancellationToken = default)
    {
         // Paging returns PageRawMaterialRrequisitionItemResponse items, while GetListAsync and
         // GetAsync both return the full RawMaterialRrequisitionResponse, so the paged and unpaged
         // results have different element types. The request travels as a POST body in the fifth
         // argument.
         return GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
             SendAsAsync<RenneVik.Response.Response<IPagedList<PageRawMaterialRrequisitionItemResponse>>>(HttpMethod.Post, "rawMaterialRrequisition/page", null, null, request, default, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 获取RawMaterialRrequisition列表
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("获取RawMaterialRrequisition列表")]
    public virtual Task<IEnumerable<RawMaterialRrequisitionResponse>> GetListAsync(RawMaterialRrequisitionRequest request, CancellationToken cancellationToken = default)
    {
         // The filter type here is RawMaterialRrequisitionRequest, and each listed element is the
         // full response type used by GetAsync, not the paged item type. The call uses a POST with
         // the request in the fifth argument, like paging.
         return GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
             SendAsAsync<RenneVik.Response.Response<IEnumerable<RawMaterialRrequisitionResponse>>>(HttpMethod.Post, "rawMaterialRrequisition/list", null, null, request, default, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 获取单条RawMaterialRrequisition对象实例
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("获取单条RawMaterialRrequisition对象实例")]
    public virtual Task<RawMaterialRrequisitionResponse> GetAsync(KeyRawMaterialRrequisitionRequest request, CancellationToken cancellationToken = default)
    {
        // GET with the key request in the fourth argument and the fifth left null, the same layout
        // as the DELETE call below, unlike the POST calls above.
        return GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
            SendAsAsync<RenneVik.Response.Response<RawMaterialRrequisitionResponse>>(HttpMethod.Get, "rawMaterialRrequisition/get", null, request, null, null, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 设置RawMaterialRrequisition
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("设置RawMaterialRrequisition")]
    public virtual Task<bool> SetAsync(SetRawMaterialRrequisitionRequest request, CancellationToken cancellationToken = default)
    {
        // Local service first, else a publish on "RenneVik.CBP.RawMaterialRrequisition:Set", else
        // a POST with the request as body.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.RawMaterialRrequisition:Set", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "rawMaterialRrequisition/set", null, null, request, default, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 为事件总线提供设置RawMaterialRrequisition的同步操作
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public virtual Task<bool> SyncAsync(RenneVik.Request.SyncRequest<SetRawMaterialRrequisitionRequest> request, CancellationToken cancellationToken = default)
    {
        // Only a local call and a publish on ":Sync" are offered, with no HTTP route. The whole
        // SyncRequest wrapper is passed to both the local SyncAsync and the topic, so a subscriber
        // receives the wrapper rather than the bare set request.
        return SetAsync(
            service => service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.RawMaterialRrequisition:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除RawMaterialRrequisition
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("删除RawMaterialRrequisition")]
    public virtual Task<bool> DeleteAsync(KeyRawMaterialRrequisitionRequest request, CancellationToken cancellationToken = default)
    {
        // The key type shared with GetAsync is sent by HTTP DELETE in the fourth argument,
        // matching the GET layout. The same key request also goes to the local DeleteAsync and to
        // the ":Delete" topic.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.RawMaterialRrequisition:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "rawMaterialRrequisition/delete", null, request, default, default, default, "application/json", default, cancellationToken));
    }
}
