// Stand-in for the CBP server (not part of this project): serves, from memory, the routes that the RenneVik CBP
// clients call for all eleven entities, answers in the Response envelope, and applies the CAP messages that the
// broker stand-in (stubs/CapBroker) posts to /cap. Start: dotnet run --project stubs/CbpServer --urls http://127.0.0.1:5080
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace CbpServer;

/// <summary>The CBP server stand-in.</summary>
public static class CbpServerApp
{
    static readonly string[] Routes = ["changeNumberLogs", "excessReplenish", "materialRatio", "materialRatioDetail", "orders",
        "rawMaterialRrequisition", "schedulPrintLog", "scheduling", "shipLotsTable", "shopFloorInformation", "transferLog"];

    public static void Main(string[] args) => Build(args).Run();

    /// <summary>Builds the server; records are kept per route by id.</summary>
    public static WebApplication Build(string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        var tables = Routes.ToDictionary(r => r, _ => new ConcurrentDictionary<string, JsonObject>(), StringComparer.OrdinalIgnoreCase);
        foreach (var (route, table) in tables)
        {
            app.MapPost($"{route}/page", (JsonObject body) =>
            {
                var request = Camel(body);
                int index = (int?)request["pageIndex"] ?? 1, size = (int?)request["pageSize"] ?? 20;
                var items = table.Values.OrderBy(r => r["id"]?.ToString()).ToList();
                return Ok(new { pageIndex = index, pageSize = size, totalCount = items.Count, items = items.Skip((index - 1) * size).Take(size) });
            });
            app.MapPost($"{route}/list", () => Ok(table.Values.OrderBy(r => r["id"]?.ToString())));
            app.MapGet($"{route}/get", (string id) => table.TryGetValue(id, out var record) ? Ok(record) : Fail($"{id} not found"));
            app.MapPost($"{route}/set", (JsonObject body) => Save(table, body));
            app.MapDelete($"{route}/delete", (string id) => Delete(table, id));
        }
        app.MapPost("rawMaterialRrequisition/changeStatus", (JsonObject body) => SetStatus(tables["rawMaterialRrequisition"], body));
        // A published message: its name is RenneVik.CBP.{Entity}:{Set|Sync|Delete|ChangeStatus} or RenneVik.Cbp.{Entity}:OuterAudit
        app.MapPost("cap", (HttpRequest http, JsonObject body) =>
        {
            string name = http.Headers["cap-msg-name"];
            int colon = name.IndexOf(':');
            var table = tables[name[(name.LastIndexOf('.', colon) + 1)..colon]];
            var message = Camel(body);
            switch (name[(colon + 1)..])
            {
                case "Set": return Save(table, body);
                case "Sync":
                    foreach (var item in message["items"].AsArray()) Save(table, item.AsObject());
                    return Ok();
                case "Delete": return Delete(table, message["id"].ToString());
                case "ChangeStatus" or "OuterAudit": return SetStatus(table, body);
                default: return Fail($"unknown message {name}");
            }
        });
        return app;
    }

    // CAP writes PascalCase names and the HTTP routes camelCase: records are kept in camelCase
    static JsonObject Camel(JsonObject source) =>
        new(source.Select(p => KeyValuePair.Create(JsonNamingPolicy.CamelCase.ConvertName(p.Key), p.Value?.DeepClone())));

    static IResult Save(ConcurrentDictionary<string, JsonObject> table, JsonObject body)
    {
        var record = Camel(body);
        table[record["id"].ToString()] = record;
        return Ok();
    }

    static IResult Delete(ConcurrentDictionary<string, JsonObject> table, string id) =>
        table.TryRemove(id, out _) ? Ok() : Fail($"{id} not found");

    static IResult SetStatus(ConcurrentDictionary<string, JsonObject> table, JsonObject body)
    {
        var request = Camel(body);
        if (!table.TryGetValue(request["id"].ToString(), out var record)) return Fail($"{request["id"]} not found");
        record["status"] = request["status"]?.DeepClone();
        return Ok();
    }

    static IResult Ok(object data = null) => Results.Ok(new { success = true, data });

    static IResult Fail(string message) => Results.Ok(new { success = false, message });
}
