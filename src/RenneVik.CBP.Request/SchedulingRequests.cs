namespace RenneVik.CBP.Request;

/// <summary>生产分页请求</summary>
public class PageSchedulingRequest
{
    /// <summary>页码，从1开始</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }
}

/// <summary>生产列表请求</summary>
public class ListSchedulingRequest
{
}

/// <summary>生产主键请求</summary>
public class KeySchedulingRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>生产保存请求</summary>
public class SetSchedulingRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
