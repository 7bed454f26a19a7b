/*
 * Exposes paging, listing, single fetch, set, sync and delete operations for material ratio detail
 * records, each built as a set of delegates handed to the BaseClient helpers, which decide which
 * one runs. Reads go through the base GetAsync with a local IMaterialRatioDetailService call and
 * an HTTP call under "materialRatioDetail/". Writes go through the base SetAsync with a service
 * call, an event-bus publish and, except for sync, an HTTP call. The class keeps no state of its
 * own: the constructor only hands the IServiceProvider and the "cbp" name to BaseClient, and every
 * method is virtual so a subclass can replace one operation.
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
/// 原材料配比明细访问客户端类
/// </summary>
[Description("原材料配比明细访问客户端类")]
[DisplayName("原材料配比明细访问客户端类")]
public class MaterialRatioDetailClient : BaseClient<IMaterialRatioDetailService>, IMaterialRatioDetailClient, ISetClient<SetMaterialRatioDetailRequest>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public MaterialRatioDetailClient(IServiceProvider provider) : base(provider, "cbp")
    {
    }

    /// <summary>
    /// 获取原材料配比明细分页列表
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("获取原材料配比明细分页列表")]
    public virtual Task<IPagedList<MaterialRatioDetailItemResponse>> PageAsync(PageMaterialRatioDetailRequest request, CancellationToken cancellationToken = default)
    {
         // Paging is a read but is sent as a POST, with the request in the fifth argument of
         // SendAsAsync, the slot the other POST calls here also use for the request, and the reply
         // is read as a Response wrapper around an IPagedList.
         return GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
             SendAsAsync<RenneVik.Response.Response<IPagedList<MaterialRatioDetailItemResponse>>>(HttpMethod.Post, "materialRatioDetail/page", null, null, request, default, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 获取原材料配比明细列表
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("获取原材料配比明细列表")]
    public virtual Task<IEnumerable<MaterialRatioDetailItemResponse>> GetListAsync(ListMaterialRatioDetailRequest request, CancellationToken cancellationToken = default)
    {
         // Listing has the same shape as paging against "materialRatioDetail/list", but the
         // wrapper holds a plain IEnumerable rather than an IPagedList, so the HTTP reply must
         // match that shape.
         return GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
             SendAsAsync<RenneVik.Response.Response<IEnumerable<MaterialRatioDetailItemResponse>>>(HttpMethod.Post, "materialRatioDetail/list", null, null, request, default, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 获取单条原材料配比明细对象实例
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("获取单条原材料配比明细对象实例")]
    public virtual Task<MaterialRatioDetailResponse> GetAsync(KeyMaterialRatioDetailRequest request, CancellationToken cancellationToken = default)
    {
        // Unlike paging and listing, this call uses GET, and the key request moves one slot
        // earlier into the fourth argument while the fifth is left null. Switching the HTTP method
        // without moving the argument would change where the key goes in the request.
        return GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
            SendAsAsync<RenneVik.Response.Response<MaterialRatioDetailResponse>>(HttpMethod.Get, "materialRatioDetail/get", null, request, null, null, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 设置原材料配比明细
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("设置原材料配比明细")]
    public virtual Task<bool> SetAsync(SetMaterialRatioDetailRequest request, CancellationToken cancellationToken = default)
    {
        // Writes take three routes: the local service when present, else a publish on the
        // "RenneVik.CBP.MaterialRatioDetail:Set" topic, else a POST; a subscriber must use this
        // exact topic name.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.MaterialRatioDetail:Set", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "materialRatioDetail/set", null, null, request, default, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 为事件总线提供设置原材料配比明细的同步操作
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public virtual Task<bool> SyncAsync(RenneVik.Request.SyncRequest<SetMaterialRatioDetailRequest> request, CancellationToken cancellationToken = default)
    {
        // No HTTP delegate is passed here, so this write can only reach the local SyncAsync or the
        // ":Sync" topic. The published payload is the whole SyncRequest wrapper, not the inner set
        // request.
        return SetAsync(
            service => service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.MaterialRatioDetail:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除原材料配比明细
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("删除原材料配比明细")]
    public virtual Task<bool> DeleteAsync(KeyMaterialRatioDetailRequest request, CancellationToken cancellationToken = default)
    {
        // Delete reuses the key request type from GetAsync and, like GetAsync, puts it in the
        // fourth argument rather than the fifth one that SetAsync uses, while sending it as an
        // HTTP DELETE.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.MaterialRatioDetail:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "materialRatioDetail/delete", null, request, default, default, default, "application/json", default, cancellationToken));
    }
}
