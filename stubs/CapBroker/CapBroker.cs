// Stand-in for a CAP message broker transport (no CAP transport package is served): its ITransport carries each
// published message, its name and JSON body, by HTTP POST to the CBP server stand-in's /cap route. Nothing here
// subscribes, so its consumer client factory, which CAP asks for at start, creates no consumer.
using DotNetCore.CAP;
using DotNetCore.CAP.Messages;
using DotNetCore.CAP.Transport;
using Microsoft.Extensions.DependencyInjection;

namespace CapBroker;

/// <summary>Registers the broker stand-in with CAP.</summary>
public static class CapBrokerOptionsExtensions
{
    /// <summary>Publishes to the CBP server stand-in at <paramref name="serverAddress"/>.</summary>
    public static CapOptions UseCbpBroker(this CapOptions options, string serverAddress)
    {
        options.RegisterExtension(new BrokerOptionsExtension(serverAddress));
        return options;
    }
}

class BrokerOptionsExtension(string serverAddress) : ICapOptionsExtension
{
    public void AddServices(IServiceCollection services)
    {
        services.AddSingleton(new CapMessageQueueMakerService("CbpBroker"));
        services.AddSingleton<ITransport>(new HttpTransport(serverAddress));
        services.AddSingleton<IConsumerClientFactory, NoConsumerClientFactory>();
    }
}

class HttpTransport(string serverAddress) : ITransport
{
    static readonly HttpClient Http = new();

    public BrokerAddress BrokerAddress => new("CbpBroker", serverAddress);

    public async Task<OperateResult> SendAsync(TransportMessage message)
    {
        try
        {
            using var request = new HttpRequestMessage(HttpMethod.Post, new Uri(new Uri(serverAddress), "cap"))
            {
                Content = new ReadOnlyMemoryContent(message.Body) { Headers = { ContentType = new("application/json") } }
            };
            request.Headers.Add("cap-msg-name", message.GetName());
            using var response = await Http.SendAsync(request);
            response.EnsureSuccessStatusCode();
            return OperateResult.Success;
        }
        catch (Exception ex)
        {
            return OperateResult.Failed(ex);
        }
    }
}

class NoConsumerClientFactory : IConsumerClientFactory
{
    public Task<IConsumerClient> CreateAsync(string groupName, byte groupConcurrent) =>
        throw new NotSupportedException("The broker stand-in only carries published messages to the CBP server stand-in.");
}
