/*
 * Builds workshop master-data calls from delegates: each method passes the base class a lambda for
 * the local IShopFloorInformationService and a lambda that sends the same request to a
 * shopFloorInformation route. Write methods also pass a lambda that publishes the request under a
 * RenneVik.CBP.ShopFloorInformation topic. The base GetAsync or SetAsync picks which lambda runs
 * and turns the Response wrapper into the returned value. So each method here only fixes the
 * route, the HTTP verb, whether the request goes as body or query, and the topic. Every lambda
 * gets the same request and cancellation token, so both paths see identical input.
 */
using System.ComponentModel;
using RenneVik.CAP;
using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.CBP.Service;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Response;
using Furion.DependencyInjection;
using Microsoft.AspNetCore.Http;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace RenneVik.CBP.Client;


/// <summary>
/// 车间基础信息维护访问客户端类
/// </summary>
[Description("车间基础信息维护访问客户端类")]
[DisplayName("车间基础信息维护访问客户端类")]
public class ShopFloorInformationClient : BaseClient<IShopFloorInformationService>, IShopFloorInformationClient, ISetClient<SetShopFloorInformationRequest>, ITransient
{
    #region 构造函数
    /// <summary>
    /// 实例化构造函数
    /// </summary>
    /// <param name="provider"></param>
    public ShopFloorInformationClient(IServiceProvider provider) : base(provider, "cbp")
    {
    }
    #endregion

    #region 基本接口方法

    #region 基础
    /// <summary>
    /// 获取车间基础信息维护分页列表接口
    /// </summary>
    /// <param name="request">请求对象<see cref="PageShopFloorInformationRequest"/></param>
    /// <param name="cancellationToken">撤消通知</param>
    /// <returns>返回列表<see cref="IPagedList{ShopFloorInformationItemResponse}"/>></returns>
    [DisplayName("获取车间基础信息维护分页列表")]
    public virtual Task<IPagedList<ShopFloorInformationItemResponse>> PageAsync(PageShopFloorInformationRequest request, CancellationToken cancellationToken = default)
    {
        // Paging criteria travel as a POST body rather than a query string, so the whole request
        // object is serialized; the remote result is declared as a Response wrapping the paged
        // list, matching the service's return type.
        return GetAsync(
            service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<ShopFloorInformationItemResponse>>>(HttpMethod.Post, "shopFloorInformation/page", content: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取车间基础信息维护列表接口
    /// </summary>
    /// <param name="request">请求对象<see cref="ListShopFloorInformationRequest"/></param>
    /// <param name="cancellationToken">撤消通知</param>
    /// <returns>返回列表<see cref="IEnumerable{ShopFloorInformationItemResponse}"/>></returns>
    [DisplayName("获取车间基础信息维护列表")]
    public virtual Task<IEnumerable<ShopFloorInformationItemResponse>> GetListAsync(ListShopFloorInformationRequest request, CancellationToken cancellationToken = default)
    {
        // Same shape as paging but returns the unpaged sequence; it also posts the request as a
        // body to the list route.
        return GetAsync(
            service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<ShopFloorInformationItemResponse>>>(HttpMethod.Post, "shopFloorInformation/list", content: request, cancellationToken: cancellationToken)
        );
    }
    
    /// <summary>
    /// 获取单条车间基础信息维护对象实例接口
    /// </summary>
    /// <param name="request">请求对象<see cref="KeyShopFloorInformationRequest"/></param>
    /// <param name="cancellationToken">撤消通知</param>
    /// <returns>返回对象<see cref="ShopFloorInformationResponse"/>></returns>
    [DisplayName("获取单条车间基础信息维护对象实例")]
    public virtual Task<ShopFloorInformationResponse> GetAsync(KeyShopFloorInformationRequest request, CancellationToken cancellationToken = default)
    {
        // The key request is sent with GET as query parameters, so its properties must be
        // expressible in a query string; the remote call expects a Response wrapping the single
        // record.
        return GetAsync(
            service => service.GetAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<ShopFloorInformationResponse>>(HttpMethod.Get, "shopFloorInformation/get", query: request, cancellationToken: cancellationToken)
        );
    }
    
    /// <summary>
    /// 设置车间基础信息维护接口
    /// </summary>
    /// <param name="request">请求对象<see cref="SetShopFloorInformationRequest"/></param>
    /// <param name="cancellationToken">撤消通知</param>
    /// <returns>返回结果<see cref="bool"/>></returns>
    [DisplayName("设置车间基础信息维护")]
    public virtual Task<bool> SetAsync(SetShopFloorInformationRequest request, CancellationToken cancellationToken = default)
    {
        // Three delegates are passed: the service call, a publish under the Set topic with no
        // callback name, and a POST of the request body; the non-generic Response is used because
        // only success is reported as a bool.
        return SetAsync(
            service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.ShopFloorInformation:Set", request, callbackName: null, cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "shopFloorInformation/set", content: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 数据同步接口
    /// </summary>
    /// <param name="request">需要同步的数据</param>
    /// <param name="cancellationToken">撤消通知</param>
    public virtual Task<bool> SyncAsync(SyncRequest<SetShopFloorInformationRequest> request, CancellationToken cancellationToken = default)
    {
        // Only the service and publisher delegates are supplied, with no HTTP delegate; the whole
        // SyncRequest is published under the Sync topic, so subscribers receive the batch wrapper
        // rather than single records.
        return SetAsync(
            service => service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.ShopFloorInformation:Sync", request, callbackName: null, cancellationToken)
            );
    }

    /// <summary>
    /// 删除车间基础信息维护接口
    /// </summary>
    /// <param name="request">请求对象<see cref="KeyShopFloorInformationRequest"/></param>
    /// <param name="cancellationToken">撤消通知</param>
    /// <returns>返回结果<see cref="bool"/>></returns>
    [DisplayName("删除车间基础信息维护")]
    public virtual Task<bool> DeleteAsync(KeyShopFloorInformationRequest request, CancellationToken cancellationToken = default)
    {
        // Delete uses the DELETE verb with the key in the query string, mirroring GetAsync's key
        // handling, and publishes the key under the Delete topic.
        return SetAsync(
            service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.ShopFloorInformation:Delete", request, callbackName: null, cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "shopFloorInformation/delete", query: request, cancellationToken: cancellationToken)
        );
    }
    #endregion
    #endregion
}
