namespace RenneVik.CBP.Request;

/// <summary>配送批次分页请求</summary>
public class PageShipLotsTableRequest
{
    /// <summary>页码，从1开始</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }
}

/// <summary>配送批次列表请求</summary>
public class ShipLotsTableRequest
{
}

/// <summary>配送批次主键请求</summary>
public class KeyShipLotsTableRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>配送批次保存请求</summary>
public class SetShipLotsTableRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
