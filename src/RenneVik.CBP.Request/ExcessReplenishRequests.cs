namespace RenneVik.CBP.Request;

/// <summary>超量补单分页请求</summary>
public class PageExcessReplenishRequest
{
    /// <summary>页码，从1开始</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }
}

/// <summary>超量补单列表请求</summary>
public class ListExcessReplenishRequest
{
}

/// <summary>超量补单主键请求</summary>
public class KeyExcessReplenishRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>超量补单保存请求</summary>
public class SetExcessReplenishRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
