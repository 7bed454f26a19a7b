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

/// <summary>ChangeNumberLogs访问客户端类</summary>
[Description("ChangeNumberLogs访问客户端类")]
[DisplayName("ChangeNumberLogs访问客户端类")]
public class ChangeNumberLogsClient:BaseClient<IChangeNumberLogsService>,IChangeNumberLogsClient,ISetClient<SetChangeNumberLogsRequest>, ITransient
{
    /// <summary>构造方法</summary>
    /// <param name="provider"></param>
    public ChangeNumberLogsClient(IServiceProvider provider):base(provider,"cbp")
    {
            
    }

    #region 获取分页列表 + virtual Task<IPagedList<ChangeNumberLogsItemResponse>> PageAsync(PageChangeNumberLogsRequest request,CancellationToken cancellationToken = default)
    /// <summary>获取ChangeNumberLogs分页列表</summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>返回ChangeNumberLogs分页列表</returns>
    [DisplayName("获取ChangeNumberLogs分页列表")]
    public virtual Task<IPagedList<ChangeNumberLogsItemResponse>> PageAsync(PageChangeNumberLogsRequest request,CancellationToken cancellationToken = default) => 
        GetAsync(service => service.PageAsync(request, cancellationToken),
                                baseUri => SendAsAsync<Response<IPagedList<ChangeNumberLogsItemResponse>>>(HttpMethod.Post, "changeNumberLogs/page", content: request,cancellationToken: cancellationToken));
    #endregion

    #region 获取列表 + virtual Task<IEnumerable<ChangeNumberLogsItemResponse>> GetListAsync(ListChangeNumberLogsRequest request,CancellationToken cancellationToken = default)
    /// <summary>获取ChangeNumberLogs列表</summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>返回ChangeNumberLogs列表</returns>
    [DisplayName("获取ChangeNumberLogs列表")]
    public virtual Task<IEnumerable<ChangeNumberLogsItemResponse>> GetListAsync(ListChangeNumberLogsRequest request,CancellationToken cancellationToken = default) => 
        GetAsync(service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<ChangeNumberLogsItemResponse>>>(HttpMethod.Post, "changeNumberLogs/list", content: request,cancellationToken: cancellationToken));
    #endregion

    #region 获取实体 + virtual Task<ChangeNumberLogsResponse> GetAsync(KeyChangeNumberLogsRequest request,CancellationToken cancellationToken = default)
    /// <summary>获取单条ChangeNumberLogs对象实例</summary>
    /// <param name="request">主键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>单条ChangeNumberLogs对象实例</returns>
    [DisplayName("获取单条ChangeNumberLogs对象实例")]
    public virtual Task<ChangeNumberLogsResponse> GetAsync(KeyChangeNumberLogsRequest request,CancellationToken cancellationToken = default) => 
        GetAsync(service => service.GetAsync(request,cancellationToken),
            baseUri => SendAsAsync<Response<ChangeNumberLogsResponse>>(HttpMethod.Get, "changeNumberLogs/get", null, request,cancellationToken: cancellationToken));
    #endregion

    #region 保存 + virtual Task<bool> SetAsync(SetChangeNumberLogsRequest request,CancellationToken cancellationToken = default)
    /// <summary>设置ChangeNumberLogs</summary>
    /// <param name="request">保存请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>true成功，false失败</returns>
    [DisplayName("设置ChangeNumberLogs")]
    public virtual Task<bool> SetAsync(SetChangeNumberLogsRequest request,CancellationToken cancellationToken = default) =>
        SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.ChangeNumberLogs:Set",request,cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "changeNumberLogs/set", content: request,cancellationToken: cancellationToken));

    /// <summary>同步</summary>
    /// <param name="request">保存请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>true成功，false失败</returns>
    public virtual Task<bool> SyncAsync(SyncRequest<SetChangeNumberLogsRequest> request,CancellationToken cancellationToken = default) =>
        SetAsync(service => service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.ChangeNumberLogs:Sync", request, cancellationToken: cancellationToken));
    #endregion

    #region 删除 + virtual Task<bool> DeleteAsync(KeyChangeNumberLogsRequest request,CancellationToken cancellationToken = default)
    /// <summary>删除ChangeNumberLogs</summary>
    /// <param name="request">主键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>true成功，false失败</returns>
    [DisplayName("删除ChangeNumberLogs")]
    public virtual Task<bool> DeleteAsync(KeyChangeNumberLogsRequest request,CancellationToken cancellationToken = default) => 
        SetAsync(service => service.DeleteAsync(request,cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.ChangeNumberLogs:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "changeNumberLogs/delete", null, request,cancellationToken: cancellationToken));
    #endregion

}
