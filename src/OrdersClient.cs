/*
 * Offers paging, listing, single fetch, set, sync and delete for order records, each expressed as
 * delegates that the BaseClient helpers choose between. Reads pair a call on a local
 * IOrdersService with an HTTP call under "orders/". Writes add a publish on a
 * "RenneVik.CBP.Orders:" topic, plus an HTTP call for set and delete. The constructor only
 * forwards the IServiceProvider and "cbp" to BaseClient, and the class holds no fields, so every
 * call is independent of earlier ones.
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
/// 需求表Order访问客户端类
/// </summary>
[Description("需求表Order访问客户端类")]
[DisplayName("需求表Order访问客户端类")]
public class OrdersClient : BaseClient<IOrdersService>, IOrdersClient, ISetClient<SetOrdersRequest>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public OrdersClient(IServiceProvider provider) : base(provider, "cbp")
    {
    }

    /// <summary>
    /// 获取需求表Order分页列表
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("获取需求表Order分页列表")]
    public virtual Task<IPagedList<OrdersItemResponse>> PageAsync(PageOrdersRequest request, CancellationToken cancellationToken = default)
    {
         // The page request is sent as a POST body in the fifth SendAsAsync argument even though
         // it only reads. The reply must deserialize as a Response wrapping an IPagedList of
         // OrdersItemResponse.
         return GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
             SendAsAsync<RenneVik.Response.Response<IPagedList<OrdersItemResponse>>>(HttpMethod.Post, "orders/page", null, null, request, default, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 获取需求表Order列表
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("获取需求表Order列表")]
    public virtual Task<IEnumerable<OrdersItemResponse>> GetListAsync(ListOrdersRequest request, CancellationToken cancellationToken = default)
    {
         // Listing uses the same item type and POST shape as paging, differing only in the
         // "orders/list" path and in expecting a plain IEnumerable inside the wrapper.
         return GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
             SendAsAsync<RenneVik.Response.Response<IEnumerable<OrdersItemResponse>>>(HttpMethod.Post, "orders/list", null, null, request, default, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 获取单条需求表Order对象实例
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("获取单条需求表Order对象实例")]
    public virtual Task<OrdersResponse> GetAsync(KeyOrdersRequest request, CancellationToken cancellationToken = default)
    {
        // The single fetch returns the fuller OrdersResponse rather than the item type used by
        // page and list. It uses GET with the key in the fourth argument, one slot before the
        // fifth argument that the POST calls use.
        return GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
            SendAsAsync<RenneVik.Response.Response<OrdersResponse>>(HttpMethod.Get, "orders/get", null, request, null, null, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 设置需求表Order
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("设置需求表Order")]
    public virtual Task<bool> SetAsync(SetOrdersRequest request, CancellationToken cancellationToken = default)
    {
        // Local service first, else a publish on "RenneVik.CBP.Orders:Set", else a POST;
        // subscribers depend on this topic string.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.Orders:Set", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "orders/set", null, null, request, default, default, "application/json", default, cancellationToken));
    }

    /// <summary>
    /// 为事件总线提供设置需求表Order的同步操作
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public virtual Task<bool> SyncAsync(RenneVik.Request.SyncRequest<SetOrdersRequest> request, CancellationToken cancellationToken = default)
    {
        // Sync has no HTTP route, only the service and the "RenneVik.CBP.Orders:Sync" publish.
        return SetAsync(
            service => service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.Orders:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除需求表Order
    /// </summary>
    /// <param name="request">请求对象</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns></returns>
    [DisplayName("删除需求表Order")]
    public virtual Task<bool> DeleteAsync(KeyOrdersRequest request, CancellationToken cancellationToken = default)
    {
        // The key type shared with GetAsync is reused, and the HTTP fallback is a DELETE that
        // carries the key in the fourth argument like the GET. Both the local call and the
        // ":Delete" topic receive the same key request, so a subscriber sees only the key and not
        // the record.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.Orders:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "orders/delete", null, request, default, default, default, "application/json", default, cancellationToken));
    }
}
