namespace RenneVik.CBP.Request;

/// <summary>需求表Order分页请求</summary>
public class PageOrdersRequest
{
    /// <summary>页码，从1开始</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }
}

/// <summary>需求表Order列表请求</summary>
public class ListOrdersRequest
{
}

/// <summary>需求表Order主键请求</summary>
public class KeyOrdersRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>需求表Order保存请求</summary>
public class SetOrdersRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
