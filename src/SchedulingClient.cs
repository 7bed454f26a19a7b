/*
 * Gives callers paged, list, single-record, save, sync and delete access to scheduling records
 * through delegates handed to the inherited BaseClient helpers. Reads pair an ISchedulingService
 * call with an HTTP request through GetAsync. Writes pass a service call, a CAP publish and
 * usually an HTTP request to SetAsync, and get back a bool. The client holds nothing between
 * calls, and the "cbp" name passed to the base constructor is the same one the neighbouring
 * clients use.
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
    /// <see cref="ISchedulingClient"/> 生产访问客户端类
    /// </summary>
    [Description("生产访问客户端类")]
    [DisplayName("生产访问客户端类")]
    public class SchedulingClient : BaseClient<ISchedulingService>, ISchedulingClient
    {
        /// <summary>
        /// 构造函数
        /// </summary> 
        public SchedulingClient(IServiceProvider provider) : base(provider, "cbp")
        {

        }

        #region GetPageAsync
        /// <summary>
        /// 获取生产分页列表
        /// </summary> 
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("获取生产分页列表")]
        public virtual async Task<IPagedList<SchedulingItemResponse>> PageAsync(PageSchedulingRequest request, CancellationToken cancellationToken = default)
        {
            // The page query is posted as a body to "scheduling/page" instead of being sent as a
            // query string. The HTTP delegate returns a Response wrapper around the page while the
            // method returns the page itself, so the inherited GetAsync yields the inner value for
            // both routes.
            return await GetAsync(
                service => service.PageAsync(request, cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response<IPagedList<SchedulingItemResponse>>>(HttpMethod.Post, "scheduling/page", content: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region GetListAsync
        /// <summary>
        /// 获取生产列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("获取生产列表")]
        public virtual async Task<IEnumerable<SchedulingItemResponse>> GetListAsync(ListSchedulingRequest request, CancellationToken cancellationToken = default)
        {
            // This read shares the POST-body pattern with paging but targets "scheduling/list" and
            // returns an unpaged sequence. All matching items come back in one response.
            return await GetAsync(
                service => service.GetListAsync(request, cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response<IEnumerable<SchedulingItemResponse>>>(HttpMethod.Post, "scheduling/list", content: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region GetAsync
        /// <summary>
        /// 获取单条生产对象实例
        /// </summary> 
        /// <param name="request">生产对象标识</param>
        /// <returns>生产</returns>
        [DisplayName("获取单条生产对象实例")]
        public virtual async Task<SchedulingResponse> GetAsync(KeySchedulingRequest request, CancellationToken cancellationToken = default)
        {
            // A single record is fetched with an HTTP GET, and the key request is placed in the
            // query string rather than in a body. Adding non-scalar fields to KeySchedulingRequest
            // would affect how that query is built.
            return await GetAsync(
                service => service.GetAsync(request, cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response<SchedulingResponse>>(HttpMethod.Get, "scheduling/get", query: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region Set
        /// <summary>
        /// 设置生产
        /// </summary> 
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("设置生产")]
        public virtual async Task<bool> SetAsync(SetSchedulingRequest request, CancellationToken cancellationToken = default)
        {
            // Three paths are offered: the in-process service, a CAP publish and an HTTP post. The
            // topic "RenneVik.CBP.Scheduling:Set" must match the subscriber's name exactly, or
            // published saves are never consumed.
            return await SetAsync(
                service => service.SetAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.CBP.Scheduling:Set", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "scheduling/set", content: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region SyncAsync
        /// <summary>
        /// 同步生产
        /// </summary>  
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<bool> SyncAsync(SyncRequest<SetSchedulingRequest> request, CancellationToken cancellationToken = default)
        {
            // No HTTP delegate is passed here, so a sync can run through the local service or the
            // "RenneVik.CBP.Scheduling:Sync" topic, but never as a web call. The message body is
            // the SyncRequest wrapper around SetSchedulingRequest items, not a bare
            // SetSchedulingRequest.
            return await SetAsync(
                service => service.SyncAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.CBP.Scheduling:Sync", request, cancellationToken: cancellationToken));
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除生产
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("删除生产")]
        public virtual async Task<bool> DeleteAsync(KeySchedulingRequest request, CancellationToken cancellationToken = default)
        {
            // Deletion reuses the write helper and returns its bool. The HTTP route uses the
            // DELETE verb with the key in the query string, while the CAP topic ends in ":Delete".
            // Any rename must be matched on the receiving side, as with ":Set".
            return await SetAsync(
                service => service.DeleteAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.CBP.Scheduling:Delete", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "scheduling/delete", query: request, cancellationToken: cancellationToken));
        }
        #endregion

    }
}
