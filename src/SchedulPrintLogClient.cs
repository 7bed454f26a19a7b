/*
 * Exposes paged, list, single-record, save, sync and delete operations on SchedulPrintLog records
 * by passing delegates to the inherited BaseClient helpers. Reads call the inherited GetAsync with
 * one delegate for the in-process ISchedulPrintLogService and one for an HTTP request. Writes call
 * the inherited SetAsync with a service delegate, a CAP publish delegate and, for every write
 * except sync, an HTTP delegate. The class keeps no state of its own: the provider and the "cbp"
 * name go to the base constructor, and each virtual method can be overridden on its own.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Net.Http;
using System.Threading.Tasks;
using RenneVik.Client;
using RenneVik.Startup;
using RenneVik.Request;
using RenneVik.CBP.Service;
using RenneVik.CBP.Request;
using RenneVik.CAP;
using Furion.DependencyInjection;
using System.Collections.Generic;
using RenneVik.CBP.Response;

namespace RenneVik.CBP.Client
{
    /// <summary>
    /// <see cref="ISchedulPrintLogClient"/> SchedulPrintLog访问客户端类
    /// </summary>
    [Description("SchedulPrintLog访问客户端类")]
    [DisplayName("SchedulPrintLog访问客户端类")]
    public class SchedulPrintLogClient : BaseClient<ISchedulPrintLogService>, ISchedulPrintLogClient
    {
        /// <summary>
        /// 构造函数
        /// </summary> 
        public SchedulPrintLogClient(IServiceProvider provider) : base(provider, "cbp")
        {

        }

        #region GetPageAsync
        /// <summary>
        /// 获取SchedulPrintLog分页列表
        /// </summary> 
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("获取SchedulPrintLog分页列表")]
        public virtual async Task<IPagedList<SchedulPrintLogItemResponse>> PageAsync(PageSchedulPrintLogRequest request, CancellationToken cancellationToken = default)
        {
            // Paging sends the request as the body of a POST to "schedulPrintLog/page" rather than
            // as a GET query, so filter and paging fields travel in the body. The HTTP delegate
            // yields Response<IPagedList<...>> while this method returns the bare page, so the
            // unwrapping happens inside the inherited GetAsync.
            return await GetAsync(
                service => service.PageAsync(request, cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response<IPagedList<SchedulPrintLogItemResponse>>>(HttpMethod.Post, "schedulPrintLog/page", content: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region GetListAsync
        /// <summary>
        /// 获取SchedulPrintLog列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("获取SchedulPrintLog列表")]
        public virtual async Task<IEnumerable<SchedulPrintLogItemResponse>> GetListAsync(ListSchedulPrintLogRequest request, CancellationToken cancellationToken = default)
        {
            // The list read follows the paging pattern with a POST body to "schedulPrintLog/list",
            // but returns a plain sequence with no page metadata. The cancellation token goes to
            // both delegates, so cancelling reaches whichever path runs.
            return await GetAsync(
                service => service.GetListAsync(request, cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response<IEnumerable<SchedulPrintLogItemResponse>>>(HttpMethod.Post, "schedulPrintLog/list", content: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region GetAsync
        /// <summary>
        /// 获取单条SchedulPrintLog对象实例
        /// </summary> 
        /// <param name="request">SchedulPrintLog对象标识</param>
        /// <returns>SchedulPrintLog</returns>
        [DisplayName("获取单条SchedulPrintLog对象实例")]
        public virtual async Task<SchedulPrintLogResponse> GetAsync(KeySchedulPrintLogRequest request, CancellationToken cancellationToken = default)
        {
            // Unlike the two reads above, a single-record fetch is an HTTP GET that puts the key
            // request into the query string through query: instead of content:. Every key field
            // must therefore be expressible as a query parameter.
            return await GetAsync(
                service => service.GetAsync(request, cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response<SchedulPrintLogResponse>>(HttpMethod.Get, "schedulPrintLog/get", query: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region Set
        /// <summary>
        /// 设置SchedulPrintLog
        /// </summary> 
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("设置SchedulPrintLog")]
        public virtual async Task<bool> SetAsync(SetSchedulPrintLogRequest request, CancellationToken cancellationToken = default)
        {
            // The save can go through the local service, a CAP message on
            // "RenneVik.CBP.SchedulPrintLog:Set" or a POST body. The topic string and the route
            // must both match the receiving side character for character, including the shortened
            // type name.
            return await SetAsync(
                service => service.SetAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.CBP.SchedulPrintLog:Set", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "schedulPrintLog/set", content: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region SyncAsync
        /// <summary>
        /// 同步SchedulPrintLog
        /// </summary>  
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<bool> SyncAsync(SyncRequest<SetSchedulPrintLogRequest> request, CancellationToken cancellationToken = default)
        {
            // Sync supplies only the service and CAP delegates, so there is no HTTP route for it.
            // The published payload is the whole SyncRequest<SetSchedulPrintLogRequest> wrapper,
            // not a single set request, so subscribers on the ":Sync" topic must expect that
            // wrapper type.
            return await SetAsync(
                service => service.SyncAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.CBP.SchedulPrintLog:Sync", request, cancellationToken: cancellationToken));
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除SchedulPrintLog
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("删除SchedulPrintLog")]
        public virtual async Task<bool> DeleteAsync(KeySchedulPrintLogRequest request, CancellationToken cancellationToken = default)
        {
            // Delete goes through the write helper SetAsync, so it returns a bool like a save and
            // offers the same three routes. Over HTTP it is a DELETE with the key in the query
            // string, sent the same way GetAsync sends this KeySchedulPrintLogRequest type.
            return await SetAsync(
                service => service.DeleteAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.CBP.SchedulPrintLog:Delete", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "schedulPrintLog/delete", query: request, cancellationToken: cancellationToken));
        }
        #endregion

    }
}
