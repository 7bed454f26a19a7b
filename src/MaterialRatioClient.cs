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

/// <summary>原材料配比 访问客户端类</summary>
[Description("原材料配比 访问客户端类")]
[DisplayName("原材料配比 访问客户端类")]
public class MaterialRatioClient:BaseClient<IMaterialRatioService>,IMaterialRatioClient,ISetClient<SetMaterialRatioRequest>, ITransient
{
    /// <summary>构造方法</summary>
    /// <param name="provider"></param>
    public MaterialRatioClient(IServiceProvider provider):base(provider,"cbp")
    {
            
    }

    #region 获取分页列表 + virtual Task<IPagedList<MaterialRatioItemResponse>> PageAsync(PageMaterialRatioRequest request,CancellationToken cancellationToken = default)
    /// <summary>获取原材料配比 分页列表</summary>
    /// <param name="request">分页请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>返回原材料配比 分页列表</returns>
    [DisplayName("获取原材料配比 分页列表")]
    public virtual Task<IPagedList<MaterialRatioItemResponse>> PageAsync(PageMaterialRatioRequest request,CancellationToken cancellationToken = default) => 
        GetAsync(service => service.PageAsync(request, cancellationToken),
                                baseUri => SendAsAsync<Response<IPagedList<MaterialRatioItemResponse>>>(HttpMethod.Post, "materialRatio/page", content: request,cancellationToken: cancellationToken));
    #endregion

    #region 获取列表 + virtual Task<IEnumerable<MaterialRatioItemResponse>> GetListAsync(ListMaterialRatioRequest request,CancellationToken cancellationToken = default)
    /// <summary>获取原材料配比 列表</summary>
    /// <param name="request">列表请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>返回原材料配比 列表</returns>
    [DisplayName("获取原材料配比 列表")]
    public virtual Task<IEnumerable<MaterialRatioItemResponse>> GetListAsync(ListMaterialRatioRequest request,CancellationToken cancellationToken = default) => 
        GetAsync(service => service.GetListAsync(request, cancellationToken),
            baseUri => SendAsAsync<Response<IEnumerable<MaterialRatioItemResponse>>>(HttpMethod.Post, "materialRatio/list", content: request,cancellationToken: cancellationToken));
    #endregion

    #region 获取实体 + virtual Task<MaterialRatioResponse> GetAsync(KeyMaterialRatioRequest request,CancellationToken cancellationToken = default)
    /// <summary>获取单条原材料配比 对象实例</summary>
    /// <param name="request">主键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>单条原材料配比 对象实例</returns>
    [DisplayName("获取单条原材料配比 对象实例")]
    public virtual Task<MaterialRatioResponse> GetAsync(KeyMaterialRatioRequest request,CancellationToken cancellationToken = default) =>
        GetAsync(service => service.GetAsync(request,cancellationToken),
            baseUri => SendAsAsync<Response<MaterialRatioResponse>>(HttpMethod.Get, "materialRatio/get", null, request,cancellationToken: cancellationToken));
    #endregion

    #region 保存 + virtual Task<bool> SetAsync(SetMaterialRatioRequest request,CancellationToken cancellationToken = default)
    /// <summary>设置原材料配比 </summary>
    /// <param name="request">保存请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>true成功，false失败</returns>
    [DisplayName("设置原材料配比 ")]
    public virtual Task<bool> SetAsync(SetMaterialRatioRequest request,CancellationToken cancellationToken = default) =>
        SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.MaterialRatio:Set",request,cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "materialRatio/set", content: request,cancellationToken: cancellationToken));

    /// <summary>同步</summary>
    /// <param name="request">保存请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>true成功，false失败</returns>
    public virtual Task<bool> SyncAsync(SyncRequest<SetMaterialRatioRequest> request,CancellationToken cancellationToken = default) =>
        SetAsync(service => service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.MaterialRatio:Sync", request, cancellationToken: cancellationToken));
    #endregion

    #region 删除 + virtual Task<bool> DeleteAsync(KeyMaterialRatioRequest request,CancellationToken cancellationToken = default)
    /// <summary>删除原材料配比 </summary>
    /// <param name="request">主键请求参数</param>
    /// <param name="cancellationToken">取消令牌</param>
    /// <returns>true成功，false失败</returns>
    [DisplayName("删除原材料配比 ")]
    public virtual Task<bool> DeleteAsync(KeyMaterialRatioRequest request,CancellationToken cancellationToken = default) => 
        SetAsync(service => service.DeleteAsync(request,cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.CBP.MaterialRatio:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "materialRatio/delete", null, request,cancellationToken: cancellationToken));
    #endregion

}
