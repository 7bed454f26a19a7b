using RenneVik.Request;

namespace RenneVik.CAP;

/// <summary>可设置与同步的访问客户端接口</summary>
/// <typeparam name="T">保存请求类型</typeparam>
public interface ISetClient<T>
{
    /// <summary>设置</summary>
    Task<bool> SetAsync(T request, CancellationToken cancellationToken = default);

    /// <summary>同步</summary>
    Task<bool> SyncAsync(SyncRequest<T> request, CancellationToken cancellationToken = default);
}
