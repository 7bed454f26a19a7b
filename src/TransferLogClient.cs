/*
 * Builds transfer-log calls from delegates: each method passes the base class a lambda for the
 * local ITransferLogService and, where present, a lambda that sends the request to a transferLog
 * route. Set, sync and delete add a lambda that publishes the request under a RenneVik.CBP.TransferLog
 * topic. The base GetAsync or SetAsync picks which lambda runs and unwraps the Response. The same
 * request and cancellation token reach every lambda.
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
/// TransferLog访问客户端类
/// </summary>
[Description("TransferLog访问客户端类")]
[DisplayName("TransferLog访问客户端类")]
public class TransferLogClient : BaseClient<ITransferLogService>, ITransferLogClient, ISetClient<SetTransferLogRequest>, ITransient
{
    #region 构造函数
    /// <summary>
    /// 实例化构造函数
    /// </summary>
    /// <param name="provider"></param>
    public TransferLogClient(IServiceProvider provider) : base(provider, "cbp")
    {
    }
    #endregion

    #region 基本接口方法

    #region 基础
    /// <summary>
    /// 获取TransferLog分页列表接口
    /// </summary>
    /// <param name="request">请求对象<see cref="PageTransferLogRequest"/></param>
    /// <param name="cancellationToken">撤消通知</param>
    /// <returns>返回列表<see cref="IPagedList{TransferLogItemResponse}"/>></returns>
    [DisplayName("获取TransferLog分页列表")]
    public virtual Task<IPagedList<TransferLogItemResponse>> PageAsync(PageTransferLogRequest request, CancellationToken cancellationToken = default)
    {
        // Page criteria are posted as a body to transferLog/page; the remote result is declared as
        // a Response wrapping the paged item list.
        return GetAsync(
            service => service.PageAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IPagedList<TransferLogItemResponse>>>(HttpMethod.Post, "transferLog/page", content: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 获取TransferLog列表接口
    /// </summary>
    /// <param name="request">请求对象<see cref="ListTransferLogRequest"/></param>
    /// <param name="cancellationToken">撤消通知</param>
    /// <returns>返回列表<see cref="IEnumerable{TransferLogItemResponse}"/>></returns>
    [DisplayName("获取TransferLog列表")]
    public virtual Task<IEnumerable<TransferLogItemResponse>> GetListAsync(ListTransferLogRequest request, CancellationToken cancellationToken = default)
    {
        // Posts the list criteria as a body and expects a Response wrapping the full item
        // sequence.
        return GetAsync(
            service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<TransferLogItemResponse>>>(HttpMethod.Post, "transferLog/list", content: request, cancellationToken: cancellationToken)
        );
    }
    
    /// <summary>
    /// 获取单条TransferLog对象实例接口
    /// </summary>
    /// <param name="request">请求对象<see cref="KeyTransferLogRequest"/></param>
    /// <param name="cancellationToken">撤消通知</param>
    /// <returns>返回对象<see cref="TransferLogResponse"/>></returns>
    [DisplayName("获取单条TransferLog对象实例")]
    public virtual Task<TransferLogResponse> GetAsync(KeyTransferLogRequest request, CancellationToken cancellationToken = default)
    {
        // Sends the key with GET as query parameters and expects a Response wrapping one log
        // record.
        return GetAsync(
            service => service.GetAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<TransferLogResponse>>(HttpMethod.Get, "transferLog/get", query: request, cancellationToken: cancellationToken)
        );
    }
    
    /// <summary>
    /// 设置TransferLog接口
    /// </summary>
    /// <param name="request">请求对象<see cref="SetTransferLogRequest"/></param>
    /// <param name="cancellationToken">撤消通知</param>
    /// <returns>返回结果<see cref="bool"/>></returns>
    [DisplayName("设置TransferLog")]
    public virtual Task<bool> SetAsync(SetTransferLogRequest request, CancellationToken cancellationToken = default)
    {
        // Three delegates are passed: the service call, a publish under the Set topic and a POST of
        // the request body.
        return SetAsync(
            service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.TransferLog:Set", request, callbackName: null, cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "transferLog/set", content: request, cancellationToken: cancellationToken)
        );
    }

    /// <summary>
    /// 数据同步接口
    /// </summary>
    /// <param name="request">需要同步的数据</param>
    /// <param name="cancellationToken">撤消通知</param>
    public virtual Task<bool> SyncAsync(SyncRequest<SetTransferLogRequest> request, CancellationToken cancellationToken = default)
    {
        // Passes only the service and publisher delegates, with no HTTP route; the whole
        // SyncRequest is published under the TransferLog Sync topic.
        return SetAsync(
            service => service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.TransferLog:Sync", request, callbackName: null, cancellationToken)
            );
    }

    /// <summary>
    /// 删除TransferLog接口
    /// </summary>
    /// <param name="request">请求对象<see cref="KeyTransferLogRequest"/></param>
    /// <param name="cancellationToken">撤消通知</param>
    /// <returns>返回结果<see cref="bool"/>></returns>
    [DisplayName("删除TransferLog")]
    public virtual Task<bool> DeleteAsync(KeyTransferLogRequest request, CancellationToken cancellationToken = default)
    {
        // Deletes through the DELETE verb with the key in the query string and publishes the key
        // under the Delete topic.
        return SetAsync(
            service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.TransferLog:Delete", request, callbackName: null, cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "transferLog/delete", query: request, cancellationToken: cancellationToken)
        );
    }
    #endregion
    #endregion
}
