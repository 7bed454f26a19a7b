/*
 * Routes each call for one service type to the first path available: a TService resolved from the
 * provider, then, for writes only, a CAP publisher, then HTTP to a base address read from
 * configuration. Subclasses pass one lambda per path. GetAsync and SetAsync resolve the provider
 * again on every call, so the registrations at call time decide the path. The remote lambdas
 * receive the stored base address. SendAsAsync fills path templates, appends a query string, sends
 * an optional JSON body, and reads the JSON reply, throwing on a non-success status.
 */
using System.Globalization;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using DotNetCore.CAP;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using RenneVik.Response;

namespace RenneVik.Client;

/// <summary>访问客户端基类：本地服务优先，其次事件总线，最后HTTP</summary>
/// <typeparam name="TService">本地服务类型</typeparam>
public abstract class BaseClient<TService> where TService : class
{
    private readonly IServiceProvider _provider;
    private readonly string _name;
    private readonly string _baseUri;

    /// <summary>构造方法</summary>
    /// <param name="provider">服务提供者</param>
    /// <param name="name">远程服务名，其基地址取自配置 RemoteServices:{name}</param>
    protected BaseClient(IServiceProvider provider, string name)
    {
        _provider = provider;
        _name = name;
        // When the key is absent this is null. GetAsync and SetAsync still hand it to the remote
        // lambdas, and the new Uri(_baseUri) in SendAsAsync then throws.
        _baseUri = provider.GetRequiredService<IConfiguration>()[$"RemoteServices:{name}"];
    }

    /// <summary>读取：有本地服务时调用本地服务，否则远程调用，成功时返回数据，否则返回默认值</summary>
    /// <param name="service">本地服务调用</param>
    /// <param name="remote">远程调用，参数为基地址</param>
    protected async Task<T> GetAsync<T>(Func<TService, Task<T>> service, Func<string, Task<Response<T>>> remote)
    {
        // Nothing is cached. A registered TService means the remote lambda is never invoked for
        // this call.
        var local = _provider.GetService<TService>();
        if (local != null) return await service(local);
        var response = await remote(_baseUri);
        // A failed envelope yields default(T), null for reference types, so the result alone
        // cannot tell a failed call from an empty answer.
        return response.Success ? response.Data : default;
    }

    /// <summary>写入：有本地服务时调用本地服务，否则有发布器时发布事件，否则远程调用；都没有时返回false</summary>
    /// <param name="service">本地服务调用</param>
    /// <param name="publish">事件发布</param>
    /// <param name="remote">远程调用，参数为基地址</param>
    protected async Task<bool> SetAsync(Func<TService, Task<bool>> service, Func<ICapPublisher, Task> publish, Func<string, Task<RenneVik.Response.Response>> remote = null)
    {
        var local = _provider.GetService<TService>();
        if (local != null) return await service(local);
        // The result reports only that the publish call completed, not that the message has been
        // handled, which is why readers may need to wait.
        var publisher = _provider.GetService<ICapPublisher>();
        if (publisher != null)
        {
            await publish(publisher);
            return true;
        }
        // With neither a local service nor a publisher, the result is false when no remote lambda
        // was given, and otherwise the Success flag of the remote envelope.
        return remote != null && (await remote(_baseUri)).Success;
    }

    /// <summary>向远程服务发送HTTP请求，把JSON应答读为T</summary>
    /// <param name="method">请求方法</param>
    /// <param name="requestUri">相对于基地址的路径，可含{name}模板</param>
    /// <param name="headers">请求头</param>
    /// <param name="query">查询对象，其公共属性作为查询字符串</param>
    /// <param name="content">请求体，序列化为JSON</param>
    /// <param name="templates">路径模板值</param>
    /// <param name="encoding">请求体编码</param>
    /// <param name="contentType">请求体类型</param>
    /// <param name="timeout">超时</param>
    /// <param name="cancellationToken">取消令牌</param>
    protected async Task<T> SendAsAsync<T>(HttpMethod method, string requestUri, IDictionary<string, string> headers = null, object query = null, object content = null,
        IDictionary<string, object> templates = null, Encoding encoding = null, string contentType = "application/json", TimeSpan? timeout = null, CancellationToken cancellationToken = default)
    {
        // Each {key} is replaced by the escaped invariant-culture text of its value; for example,
        // templates {id: 7} turn "orders/{id}" into "orders/7". Keys absent from the path change
        // nothing.
        foreach (var (key, value) in templates ?? new Dictionary<string, object>())
            requestUri = requestUri.Replace($"{{{key}}}", Uri.EscapeDataString(Convert.ToString(value, CultureInfo.InvariantCulture)));
        // Null properties are skipped and the rest become Name=value pairs using the property name
        // as written; for example, PageIndex 2 and Keyword null give "?PageIndex=2". With no
        // non-null properties a bare "?" is still appended.
        if (query != null)
            requestUri += "?" + string.Join("&", query.GetType().GetProperties()
                .Select(p => (p.Name, Value: p.GetValue(query)))
                .Where(p => p.Value != null)
                .Select(p => $"{Uri.EscapeDataString(p.Name)}={Uri.EscapeDataString(Convert.ToString(p.Value, CultureInfo.InvariantCulture))}"));

        // Uri joining rules apply: a base without a trailing slash loses its last segment, and a
        // path starting with "/" replaces the base path.
        using var request = new HttpRequestMessage(method, new Uri(new Uri(_baseUri), requestUri));
        foreach (var (key, value) in headers ?? new Dictionary<string, string>())
            request.Headers.TryAddWithoutValidation(key, value);
        if (content != null)
            request.Content = new StringContent(JsonSerializer.Serialize(content, JsonSerializerOptions.Web), encoding ?? Encoding.UTF8, contentType);

        // The client is created under the service name, so HttpClient configuration registered for
        // that name applies.
        using var client = _provider.GetRequiredService<IHttpClientFactory>().CreateClient(_name);
        // The timeout affects only this freshly created client instance.
        if (timeout.HasValue) client.Timeout = timeout.Value;
        using var response = await client.SendAsync(request, cancellationToken);
        // A non-success status throws HttpRequestException before the body is read. A 200 reply
        // carrying success=false is returned as T.
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<T>(JsonSerializerOptions.Web, cancellationToken);
    }
}
