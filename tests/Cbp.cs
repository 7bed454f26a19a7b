/*
 * Shared test helpers. They start the in-memory server on a free port, build a provider with
 * AddCbpClients and a base address in configuration, and drive any client by reflection, so one
 * theory covers every client type. Call builds a request from the method's first parameter type.
 * Invoke awaits the returned Task and reads its Result. Batch fills a sync request's Items, and
 * Until polls a condition.
 */
using System.Collections;
using CbpServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using RenneVik.CBP.Client;
using RenneVik.Startup;
using Xunit;

namespace RenneVik.CBP.Tests;

/// <summary>Starts the server stand-in, registers the clients as a host does, and calls any client by reflection.</summary>
static class Cbp
{
    /// <summary>
    /// This mirrors the registrations in AddCbpClients, and each entry becomes one theory case.
    /// </summary>
    public static TheoryData<Type> ClientTypes => new()
    {
        typeof(IChangeNumberLogsClient), typeof(IExcessReplenishClient), typeof(IMaterialRatioClient), typeof(IMaterialRatioDetailClient),
        typeof(IOrdersClient), typeof(IRawMaterialRrequisitionClient), typeof(ISchedulPrintLogClient), typeof(ISchedulingClient),
        typeof(IShipLotsTableClient), typeof(IShopFloorInformationClient), typeof(ITransferLogClient)
    };

    public static async Task<WebApplication> StartServerAsync()
    {
        // Port 0 lets the OS pick a free port, and Urls reports the bound address once StartAsync
        // has finished.
        var server = CbpServerApp.Build(["--urls", "http://127.0.0.1:0"]);
        await server.StartAsync();
        return server;
    }

    // baseAddress null: the clients have no HTTP route
    public static ServiceProvider Clients(string baseAddress, Action<IServiceCollection> more = null)
    {
        var services = new ServiceCollection().AddLogging();
        // A null address still creates the key, so reading RemoteServices:cbp yields null.
        services.AddSingleton<IConfiguration>(new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["RemoteServices:cbp"] = baseAddress }).Build());
        services.AddCbpClients();
        // This runs after the clients are registered, so callers can add services such as CAP
        // alongside them.
        more?.Invoke(services);
        return services.BuildServiceProvider();
    }

    // Calls the client's public method with a new request whose members are set
    public static Task<object> Call(object client, string method, params (string Name, object Value)[] members) =>
        Invoke(client, method, New(client.GetType().GetMethod(method).GetParameters()[0].ParameterType, members));

    /// <summary>
    /// For example, Call(client, "GetAsync", 2L) builds an instance of that method's request type
    /// with Id set to 2.
    /// </summary>
    public static Task<object> Call(object client, string method, long id) => Call(client, method, ("Id", id));

    public static async Task<object> Invoke(object client, string method, object request)
    {
        // Each method is invoked with exactly a request and a token, and GetMethod by name
        // requires that the name not be overloaded.
        var task = (Task)client.GetType().GetMethod(method).Invoke(client, [request, CancellationToken.None]);
        await task;
        // Result is read by reflection because the task's result type is known only at run time;
        // the await above has already rethrown any failure.
        return task.GetType().GetProperty("Result").GetValue(task);
    }

    // A sync batch of the client's set requests with these ids
    public static object Batch(object client, params long[] ids)
    {
        // This parameter type is the closed SyncRequest<T>, and its single generic argument is the
        // set request type.
        var type = client.GetType().GetMethod("SyncAsync").GetParameters()[0].ParameterType;
        var batch = Activator.CreateInstance(type);
        var items = (IList)type.GetProperty("Items").GetValue(batch);
        // The cast to object boxes the id so the tuple matches New's parameter type.
        foreach (var id in ids) items.Add(New(type.GetGenericArguments()[0], ("Id", (object)id)));
        return batch;
    }

    static object New(Type type, params (string Name, object Value)[] members)
    {
        var instance = Activator.CreateInstance(type);
        foreach (var (name, value) in members) type.GetProperty(name).SetValue(instance, value);
        return instance;
    }

    /// <summary>
    /// Each record must expose an Id holding a long; dynamic reads it from whatever response type
    /// the client returned.
    /// </summary>
    public static long[] Ids(object records) => ((IEnumerable<object>)records).Select(r => (long)((dynamic)r).Id).ToArray();

    // Bus messages arrive in the background: wait a bounded time
    public static async Task Until(Func<Task<bool>> condition)
    {
        // The condition is tried up to 300 times, 100 ms apart, for about 30 seconds. The final
        // assert checks it once more, so a timeout fails the test.
        for (var i = 0; i < 300 && !await condition(); i++) await Task.Delay(100);
        Assert.True(await condition());
    }
}
