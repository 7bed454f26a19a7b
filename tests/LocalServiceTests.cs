/*
 * Tests that clients from Cbp.Clients, built with no base address, answer from a service
 * registered in the container, and that Sync answers false when nothing handles it. The stub
 * service echoes request values, so each assertion shows the stub produced the answer.
 */
using Microsoft.Extensions.DependencyInjection;
using RenneVik.CBP.Client;
using RenneVik.CBP.Request;
using RenneVik.CBP.Response;
using RenneVik.CBP.Service;
using RenneVik.Request;
using Xunit;

namespace RenneVik.CBP.Tests;

public class LocalServiceTests
{
    // The clients have no base address here, so any call that went over HTTP would throw
    [Fact]
    public async Task RegisteredServiceAnswersEveryCall()
    {
        using var provider = Cbp.Clients(null, services => services.AddSingleton<IChangeNumberLogsService, ChangeNumberLogsService>());
        var client = provider.GetRequiredService<IChangeNumberLogsClient>();

        // The stub copies PageSize into TotalCount, so PageSize 3 coming back as 3 shows the stub
        // answered.
        Assert.Equal(3, (await client.PageAsync(new() { PageIndex = 1, PageSize = 3 })).TotalCount);
        // The stub always returns one item with Id 1.
        Assert.Equal([1L], (await client.GetListAsync(new())).Select(r => r.Id));
        // Id 7 comes back only because the stub copies the request's Id.
        Assert.Equal(7, (await client.GetAsync(new() { Id = 7 })).Id);
        Assert.True(await client.SetAsync(new() { Id = 7 }));
        // The request carries no items, so the stub's count check yields false.
        Assert.False(await client.SyncAsync(new()));
        Assert.True(await client.DeleteAsync(new() { Id = 7 }));
    }

    [Fact]
    public async Task SyncWithNeitherServiceNorPublisherAnswersFalse()
    {
        using var provider = Cbp.Clients(null);
        // One item is sent so the expected false cannot come from an empty batch being refused.
        Assert.False(await provider.GetRequiredService<IOrdersClient>().SyncAsync(new() { Items = [new() { Id = 1 }] }));
    }

    class ChangeNumberLogsService : IChangeNumberLogsService
    {
        /// <summary>
        /// TotalCount is set from PageSize, making the page size observable in the result.
        /// </summary>
        public Task<IPagedList<ChangeNumberLogsItemResponse>> PageAsync(PageChangeNumberLogsRequest request, CancellationToken cancellationToken = default) =>
            Task.FromResult<IPagedList<ChangeNumberLogsItemResponse>>(new PagedList<ChangeNumberLogsItemResponse> { TotalCount = request.PageSize });

        public Task<IEnumerable<ChangeNumberLogsItemResponse>> GetListAsync(ListChangeNumberLogsRequest request, CancellationToken cancellationToken = default) =>
            Task.FromResult<IEnumerable<ChangeNumberLogsItemResponse>>([new() { Id = 1 }]);

        public Task<ChangeNumberLogsResponse> GetAsync(KeyChangeNumberLogsRequest request, CancellationToken cancellationToken = default) =>
            Task.FromResult(new ChangeNumberLogsResponse { Id = request.Id });

        public Task<bool> SetAsync(SetChangeNumberLogsRequest request, CancellationToken cancellationToken = default) => Task.FromResult(true);

        // An empty batch is refused, so the answer shows that the service, not the route, decided
        public Task<bool> SyncAsync(SyncRequest<SetChangeNumberLogsRequest> request, CancellationToken cancellationToken = default) =>
            Task.FromResult(request.Items.Count > 0);

        public Task<bool> DeleteAsync(KeyChangeNumberLogsRequest request, CancellationToken cancellationToken = default) => Task.FromResult(true);
    }
}
