namespace RenneVik.CBP.Request;

/// <summary>SchedulPrintLog分页请求</summary>
public class PageSchedulPrintLogRequest
{
    /// <summary>页码，从1开始</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }
}

/// <summary>SchedulPrintLog列表请求</summary>
public class ListSchedulPrintLogRequest
{
}

/// <summary>SchedulPrintLog主键请求</summary>
public class KeySchedulPrintLogRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>SchedulPrintLog保存请求</summary>
public class SetSchedulPrintLogRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
