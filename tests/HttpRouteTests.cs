/*
 * Runs each client against its own fresh in-memory server over HTTP. The tests cover set, get,
 * list, page and delete round trips, status changes on the requisition, and an error HTTP status
 * surfacing as an exception. Since every test starts a new server, ids may repeat across tests.
 */
using Microsoft.Extensions.DependencyInjection;
using RenneVik.CBP.Client;
using Xunit;

namespace RenneVik.CBP.Tests;

public class HttpRouteTests
{
    [Theory]
    [MemberData(nameof(Cbp.ClientTypes), MemberType = typeof(Cbp))]
    public async Task EachClientRoundTripsOverHttp(Type clientType)
    {
        await using var server = await Cbp.StartServerAsync();
        using var provider = Cbp.Clients(server.Urls.First());
        var client = provider.GetRequiredService(clientType);

        Assert.True((bool)await Cbp.Call(client, "SetAsync", 1L));
        Assert.True((bool)await Cbp.Call(client, "SetAsync", 2L));
        Assert.Equal(2L, ((dynamic)await Cbp.Call(client, "GetAsync", 2L)).Id);
        // Id 3 was never set, so the server answers success=false and the test expects null back.
        Assert.Null(await Cbp.Call(client, "GetAsync", 3L));
        Assert.Equal(new long[] { 1, 2 }, Cbp.Ids(await Cbp.Call(client, "GetListAsync")));
        // Ids 1 and 2 are sorted by id. Page 2 of size 1 skips (2-1)*1 = 1 record and returns only
        // id 2, while TotalCount stays 2.
        dynamic page = await Cbp.Call(client, "PageAsync", ("PageIndex", 2), ("PageSize", 1));
        Assert.Equal(2, (int)page.TotalCount);
        Assert.Equal(new long[] { 2 }, Cbp.Ids((object)page.Items));
        Assert.True((bool)await Cbp.Call(client, "DeleteAsync", 1L));
        // The second delete finds nothing to remove, so the server answers success=false.
        Assert.False((bool)await Cbp.Call(client, "DeleteAsync", 1L));
        Assert.Equal(new long[] { 2 }, Cbp.Ids(await Cbp.Call(client, "GetListAsync")));
    }

    [Fact]
    public async Task ChangeStatusOverHttpIsReadBack()
    {
        await using var server = await Cbp.StartServerAsync();
        using var provider = Cbp.Clients(server.Urls.First());
        var client = provider.GetRequiredService<IRawMaterialRrequisitionClient>();

        Assert.True(await client.SetAsync(new() { Id = 5 }));
        Assert.True(await client.ChangeStatusAsync(new() { Id = 5, Status = 2 }));
        Assert.Equal(2, (await client.GetAsync(new() { Id = 5 })).Status);
        // Id 6 was never set, so the server's status change reports not found.
        Assert.False(await client.ChangeStatusAsync(new() { Id = 6, Status = 2 }));
    }

    [Fact]
    public async Task ErrorStatusThrows()
    {
        await using var server = await Cbp.StartServerAsync();
        // The extra path segment sends requests to routes the server does not map, so it answers
        // with an error status and EnsureSuccessStatusCode throws.
        using var provider = Cbp.Clients(server.Urls.First() + "/missing/");
        await Assert.ThrowsAsync<HttpRequestException>(() => provider.GetRequiredService<IOrdersClient>().GetAsync(new() { Id = 1 }));
    }
}
