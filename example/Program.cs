// The library's one short example: a console host that registers the CBP clients and calls the Orders client.
// RemoteServices:cbp is the CBP server's address; with ConnectionStrings:Cap set, writes go by the CAP event bus.
using CapBroker;
using DotNetCore.CAP;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using RenneVik.CBP.Client;
using RenneVik.Startup;

var builder = Host.CreateApplicationBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var cbp = builder.Configuration["RemoteServices:cbp"] ??= "http://127.0.0.1:5080";
var cap = builder.Configuration.GetConnectionString("Cap");
builder.Services.AddCbpClients();
if (cap != null)
    builder.Services.AddCap(options => { options.UsePostgreSql(cap); options.UseCbpBroker(cbp); });
using var host = builder.Build();
// CAP creates its tables as it starts: publish only after that
if (cap != null) await host.Services.GetRequiredService<IBootstrapper>().BootstrapAsync();

var orders = host.Services.GetRequiredService<IOrdersClient>();
Console.WriteLine($"writes go by {(cap != null ? "the event bus" : "HTTP")} to {cbp}");
Console.WriteLine($"set 1: {await orders.SetAsync(new() { Id = 1 })}, set 2: {await orders.SetAsync(new() { Id = 2 })}");
if (cap != null)
{
    Console.WriteLine($"sync 3, 4: {await orders.SyncAsync(new() { Items = [new() { Id = 3 }, new() { Id = 4 }] })}");
    await Task.Delay(2000); // the bus delivers in the background
}
var page = await orders.PageAsync(new() { PageIndex = 1, PageSize = 2 });
Console.WriteLine($"page 1 of size 2: total {page.TotalCount}, ids {string.Join(", ", page.Items.Select(o => o.Id))}");
Console.WriteLine($"list: ids {string.Join(", ", (await orders.GetListAsync(new())).Select(o => o.Id))}");
Console.WriteLine($"get 2: id {(await orders.GetAsync(new() { Id = 2 }))?.Id}");
Console.WriteLine($"get 99: {(await orders.GetAsync(new() { Id = 99 }))?.Id.ToString() ?? "null"}");
Console.WriteLine($"delete 1: {await orders.DeleteAsync(new() { Id = 1 })}");
if (cap != null) await Task.Delay(2000);
Console.WriteLine($"list: ids {string.Join(", ", (await orders.GetListAsync(new())).Select(o => o.Id))}");
