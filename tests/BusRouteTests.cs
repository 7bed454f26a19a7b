/*
 * Checks that writes made by clients with no HTTP base address travel as CAP messages, stored in
 * PostgreSQL and posted to the in-memory server. It then checks that the writes become readable
 * through a second provider whose clients read over HTTP. The fixture builds one server and both
 * providers for the whole class. Each test writes through Bus and polls through Http with
 * Cbp.Until, because delivery happens in the background.
 */
using CapBroker;
using DotNetCore.CAP;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using RenneVik.CBP.Client;
using Xunit;

namespace RenneVik.CBP.Tests;

/// <summary>One server stand-in; writes go by CAP (PostgreSQL storage, broker stand-in), reads over HTTP.</summary>
public sealed class BusFixture : IAsyncLifetime
{
    public WebApplication Server { get; private set; }
    public ServiceProvider Http { get; private set; }
    public ServiceProvider Bus { get; private set; }

    public async Task InitializeAsync()
    {
        Server = await Cbp.StartServerAsync();
        // The server's actual URL is used because it binds port 0 and the OS chooses the port.
        Http = Cbp.Clients(Server.Urls.First());
        // No base address on the bus side: a write that went over HTTP would throw
        Bus = Cbp.Clients(null, services => services.AddCap(options =>
        {
            // The variable name is the double-underscore environment form of the
            // ConnectionStrings:Cap key; without it a local database is assumed.
            options.UsePostgreSql(Environment.GetEnvironmentVariable("ConnectionStrings__Cap") ?? "Host=127.0.0.1;Database=cbp;Username=cbp;Password=cbp");
            // Published messages are posted to the same server the Http provider reads from, so
            // both sides see one set of tables.
            options.UseCbpBroker(Server.Urls.First());
        }));
        // CAP creates its tables as it starts: publish only after that
        await Bus.GetRequiredService<IBootstrapper>().BootstrapAsync();
    }

    public async Task DisposeAsync()
    {
        // The providers are disposed before the server they send to.
        await Bus.DisposeAsync();
        await Http.DisposeAsync();
        await Server.DisposeAsync();
    }
}

public class BusRouteTests(BusFixture cbp) : IClassFixture<BusFixture>
{
    [Theory]
    [MemberData(nameof(Cbp.ClientTypes), MemberType = typeof(Cbp))]
    public async Task EachClientSyncsOverTheBus(Type clientType)
    {
        var client = cbp.Bus.GetRequiredService(clientType);
        // Ids 11 and 12 are distinct from the ids the other tests in this class write, because all
        // of them share one server.
        Assert.True((bool)await Cbp.Invoke(client, "SyncAsync", Cbp.Batch(client, 11, 12)));
        var reader = cbp.Http.GetRequiredService(clientType);
        // Intersect is used rather than equality because the same route's table may also hold
        // records written by another test, such as requisition 31.
        await Cbp.Until(async () => Cbp.Ids(await Cbp.Call(reader, "GetListAsync")).Intersect([11L, 12L]).Count() == 2);
    }

    [Fact]
    public async Task SetAndDeleteGoByTheBus()
    {
        var client = cbp.Bus.GetRequiredService<ITransferLogClient>();
        var reader = cbp.Http.GetRequiredService<ITransferLogClient>();
        // True here means only that the message was published, hence the wait before the record is
        // expected on the read side.
        Assert.True(await client.SetAsync(new() { Id = 21 }));
        await Cbp.Until(async () => await reader.GetAsync(new() { Id = 21 }) != null);
        Assert.True(await client.DeleteAsync(new() { Id = 21 }));
        await Cbp.Until(async () => await reader.GetAsync(new() { Id = 21 }) == null);
    }

    [Fact]
    public async Task ChangeStatusAndOuterAuditReachTheRequisition()
    {
        var client = cbp.Bus.GetRequiredService<IRawMaterialRrequisitionClient>();
        var reader = cbp.Http.GetRequiredService<IRawMaterialRrequisitionClient>();
        Assert.True(await client.SetAsync(new() { Id = 31 }));
        await Cbp.Until(async () => await reader.GetAsync(new() { Id = 31 }) != null);
        // Changing the status to 2 and then 3, with a wait between them, shows each message
        // separately; the server sets the status field for both the ChangeStatus and OuterAudit
        // message names.
        Assert.True(await client.ChangeStatusAsync(new() { Id = 31, Status = 2 }));
        await Cbp.Until(async () => (await reader.GetAsync(new() { Id = 31 })).Status == 2);
        Assert.True(await client.SyncOuterAudltAsync(new() { Id = 31, Status = 3 }));
        await Cbp.Until(async () => (await reader.GetAsync(new() { Id = 31 })).Status == 3);
    }
}
