namespace RenneVik.CBP.Response;

/// <summary>配送批次列表项</summary>
public class ShipLotsTableItemResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>配送批次</summary>
public class ShipLotsTableResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
