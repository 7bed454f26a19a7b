namespace RenneVik.CBP.Response;

/// <summary>需求表Order列表项</summary>
public class OrdersItemResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>需求表Order</summary>
public class OrdersResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
