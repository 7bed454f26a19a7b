/*
 * Offers paged, list, single-record, save, sync and delete operations on delivery lot records
 * through delegates passed to the inherited BaseClient helpers. For reads, the inherited GetAsync
 * receives an IShipLotsTableService call and an HTTP call. For writes, the inherited SetAsync
 * receives a service call, a CAP publish and, except during sync, an HTTP call, and its bool
 * result is returned directly. No fields are declared here, and the provider and "cbp" go
 * unchanged to the base constructor.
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
    /// <see cref="IShipLotsTableClient"/> 配送批次访问客户端类
    /// </summary>
    [Description("配送批次访问客户端类")]
    [DisplayName("配送批次访问客户端类")]
    public class ShipLotsTableClient : BaseClient<IShipLotsTableService>, IShipLotsTableClient
    {
        /// <summary>
        /// 构造函数
        /// </summary> 
        public ShipLotsTableClient(IServiceProvider provider) : base(provider, "cbp")
        {

        }

        #region GetPageAsync
        /// <summary>
        /// 获取配送批次分页列表
        /// </summary> 
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("获取配送批次分页列表")]
        public virtual async Task<IPagedList<ShipLotsTableItemResponse>> PageAsync(PageShipLotsTableRequest request, CancellationToken cancellationToken = default)
        {
            // The page request is sent as a POST body to "shipLotsTable/page". The HTTP delegate's
            // result type wraps the page in a Response, while the method returns the inner
            // IPagedList, so the inherited GetAsync produces that inner value.
            return await GetAsync(
                service => service.PageAsync(request, cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response<IPagedList<ShipLotsTableItemResponse>>>(HttpMethod.Post, "shipLotsTable/page", content: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region GetListAsync
        /// <summary>
        /// 获取配送批次列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("获取配送批次列表")]
        public virtual async Task<IEnumerable<ShipLotsTableItemResponse>> GetListAsync(ShipLotsTableRequest request, CancellationToken cancellationToken = default)
        {
            // This method takes a ShipLotsTableRequest and posts it as the body of
            // "shipLotsTable/list", returning every match as one unpaged sequence. Unlike the page
            // call, the response carries no totals.
            return await GetAsync(
                service => service.GetListAsync(request, cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response<IEnumerable<ShipLotsTableItemResponse>>>(HttpMethod.Post, "shipLotsTable/list", content: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region GetAsync
        /// <summary>
        /// 获取单条配送批次对象实例
        /// </summary> 
        /// <param name="request">配送批次对象标识</param>
        /// <returns>配送批次</returns>
        [DisplayName("获取单条配送批次对象实例")]
        public virtual async Task<ShipLotsTableResponse> GetAsync(KeyShipLotsTableRequest request, CancellationToken cancellationToken = default)
        {
            // Fetching one lot is an HTTP GET with KeyShipLotsTableRequest serialized into the
            // query string. This is the only read here that does not send a body.
            return await GetAsync(
                service => service.GetAsync(request, cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response<ShipLotsTableResponse>>(HttpMethod.Get, "shipLotsTable/get", query: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region Set
        /// <summary>
        /// 设置配送批次
        /// </summary> 
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("设置配送批次")]
        public virtual async Task<bool> SetAsync(SetShipLotsTableRequest request, CancellationToken cancellationToken = default)
        {
            // A save has three routes: the local service, the CAP topic
            // "RenneVik.CBP.ShipLotsTable:Set" and a POST. Renaming the topic breaks message
            // consumers, and renaming the route breaks HTTP callers.
            return await SetAsync(
                service => service.SetAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.CBP.ShipLotsTable:Set", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "shipLotsTable/set", content: request, cancellationToken: cancellationToken));
        }
        #endregion

        #region SyncAsync
        /// <summary>
        /// 同步配送批次
        /// </summary>  
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<bool> SyncAsync(SyncRequest<SetShipLotsTableRequest> request, CancellationToken cancellationToken = default)
        {
            // Only the local service and the ":Sync" CAP topic can carry a sync, because no HTTP
            // delegate is supplied. The whole SyncRequest<SetShipLotsTableRequest> is published as
            // one message, so consumers on that topic must accept the wrapper type.
            return await SetAsync(
                service => service.SyncAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.CBP.ShipLotsTable:Sync", request, cancellationToken: cancellationToken));
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除配送批次
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [DisplayName("删除配送批次")]
        public virtual async Task<bool> DeleteAsync(KeyShipLotsTableRequest request, CancellationToken cancellationToken = default)
        {
            // Deletion goes through the write helper with all three routes. The HTTP form uses the
            // DELETE verb and puts the key in the query string, the same request shape that
            // GetAsync sends for a single lot.
            return await SetAsync(
                service => service.DeleteAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.CBP.ShipLotsTable:Delete", request, cancellationToken: cancellationToken),
                baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "shipLotsTable/delete", query: request, cancellationToken: cancellationToken));
        }
        #endregion

    }
}
