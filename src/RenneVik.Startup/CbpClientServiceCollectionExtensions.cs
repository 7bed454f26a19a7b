/*
 * Host-side wiring for the CBP clients, to be called on the service collection before the provider
 * is built. Because each client is transient, every resolution yields a new instance.
 */
using Microsoft.Extensions.DependencyInjection;
using RenneVik.CBP.Client;

namespace RenneVik.Startup;

/// <summary>CBP访问客户端注册</summary>
public static class CbpClientServiceCollectionExtensions
{
    /// <summary>注册十一个CBP访问客户端（瞬时）及HttpClient工厂；远程基地址取自配置 RemoteServices:cbp</summary>
    public static IServiceCollection AddCbpClients(this IServiceCollection services)
    {
        // This supplies the IHttpClientFactory that SendAsAsync resolves for each HTTP send.
        services.AddHttpClient();
        // Each interface maps one-to-one onto an implementation. Calling this method twice adds
        // each descriptor again, and resolving an interface then returns the last one. A new
        // client also needs an entry in Cbp.ClientTypes for the tests to cover it.
        services.AddTransient<IChangeNumberLogsClient, ChangeNumberLogsClient>();
        services.AddTransient<IExcessReplenishClient, ExcessReplenishClient>();
        services.AddTransient<IMaterialRatioClient, MaterialRatioClient>();
        services.AddTransient<IMaterialRatioDetailClient, MaterialRatioDetailClient>();
        services.AddTransient<IOrdersClient, OrdersClient>();
        services.AddTransient<IRawMaterialRrequisitionClient, RawMaterialRrequisitionClient>();
        services.AddTransient<ISchedulPrintLogClient, SchedulPrintLogClient>();
        services.AddTransient<ISchedulingClient, SchedulingClient>();
        services.AddTransient<IShipLotsTableClient, ShipLotsTableClient>();
        services.AddTransient<IShopFloorInformationClient, ShopFloorInformationClient>();
        services.AddTransient<ITransferLogClient, TransferLogClient>();
        return services;
    }
}
