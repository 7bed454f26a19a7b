using System;
using System.Collections.Generic;
using DotNetCore.CAP;
using Furion.DependencyInjection;
using Microsoft.AspNetCore.Http;
using System.ComponentModel;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using RenneVik.Client;
using RenneVik.CAP;
using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.CBP.Service;
using RenneVik.Request;
using RenneVik.Response;

namespace RenneVik.CBP.Client;

/// <summary>超量补单访问客户端类</summary>
[Description("超量补单访问客户端类")]
[DisplayName("超量补单访问客户端类")]
public class ExcessReplenishClient:BaseClient<IExcessReplenishService>,IExcessReplenishClient,ISetClient<SetExcessReplenishRequest>, ITransient
{
    /// <summary>构造方法</summary>
    /// <param name="provider"></param>
    public ExcessReplenishClient(IServiceProvider provider):base(provider,"cbp")
    {
            
    }

    #region 获取分页列表 + virtual Task<IPagedList<ExcessReplenishItemResponse>> PageAsync(PageExcessReplenishRequest request,CancellationToken cancellationToken = default)
    /// <summary>获取超量补单分页列表</summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>返回超量补单分页列表</returns>
    [DisplayName("获取超量补单分页列表")]
    public virtual Task<IPagedList<ExcessReplenishItemResponse>> PageAsync(PageExcessReplenishRequest request,CancellationToken cancellationToken = default) =>
        GetAsync(service => service.PageAsync(request, cancellationToken),
                                baseUri => SendAsAsync<Response<IPagedList<ExcessReplenishItemResponse>>>(HttpMethod.Post, "excessReplenish/page", content: request,cancellationToken: cancellationToken));
    #endregion

    #region 获取列表 + virtual Task<IEnumerable<ExcessReplenishItemResponse>> GetListAsync(ListExcessReplenishRequest request,CancellationToken cancellationToken = default)
    /// <summary>获取超量补单列表</summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>返回超量补单列表</returns>
    [DisplayName("获取超量补单列表")]
    public virtual Task<IEnumerable<ExcessReplenishItemResponse>> GetListAsync(ListExcessReplenishRequest request,CancellationToken cancellationToken = default) => 
        GetAsync(service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<ExcessReplenishItemResponse>>>(HttpMethod.Post, "excessReplenish/list", content: request,cancellationToken: cancellationToken));
    #endregion

    #region 获取实体 + virtual Task<ExcessReplenishResponse> GetAsync(KeyExcessReplenishRequest request,CancellationToken cancellationToken = default)
    /// <summary>获取单条超量补单对象实例</summary>
    /// <param name="request">主键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>单条超量补单对象实例</returns>
    [DisplayName("获取单条超量补单对象实例")]
    public virtual Task<ExcessReplenishResponse> GetAsync(KeyExcessReplenishRequest request,CancellationToken cancellationToken = default) => 
        GetAsync(service => service.GetAsync(request,cancellationToken),
            baseUri => SendAsAsync<Response<ExcessReplenishResponse>>(HttpMethod.Get, "excessReplenish/get", null, request,cancellationToken: cancellationToken));
    #endregion

    #region 保存 + virtual Task<bool> SetAsync(SetExcessReplenishRequest request,CancellationToken cancellationToken = default)
    /// <summary>设置超量补单</summary>
    /// <param name="request">保存请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>true成功，false失败</returns>
    [DisplayName("设置超量补单")]
    public virtual Task<bool> SetAsync(SetExcessReplenishRequest request,CancellationToken cancellationToken = default) =>
        SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.ExcessReplenish:Set",request,cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "excessReplenish/set", content: request,cancellationToken: cancellationToken));

    /// <summary>同步</summary>
    /// <param name="request">保存请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>true成功，false失败</returns>
    public virtual Task<bool> SyncAsync(SyncRequest<SetExcessReplenishRequest> request,CancellationToken cancellationToken = default) =>
        SetAsync(service => service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.ExcessReplenish:Sync", request, cancellationToken: cancellationToken));
    #endregion

    #region 删除 + virtual Task<bool> DeleteAsync(KeyExcessReplenishRequest request,CancellationToken cancellationToken = default)
    /// <summary>删除超量补单</summary>
    /// <param name="request">主键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>true成功，false失败</returns>
    [DisplayName("删除超量补单")]
    public virtual Task<bool> DeleteAsync(KeyExcessReplenishRequest request,CancellationToken cancellationToken = default) => 
        SetAsync(service => service.DeleteAsync(request,cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.ExcessReplenish:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "excessReplenish/delete", null, request,cancellationToken: cancellationToken));
    #endregion

}
