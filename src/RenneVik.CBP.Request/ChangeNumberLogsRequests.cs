namespace RenneVik.CBP.Request;

/// <summary>ChangeNumberLogs分页请求</summary>
public class PageChangeNumberLogsRequest
{
    /// <summary>页码，从1开始</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }
}

/// <summary>ChangeNumberLogs列表请求</summary>
public class ListChangeNumberLogsRequest
{
}

/// <summary>ChangeNumberLogs主键请求</summary>
public class KeyChangeNumberLogsRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>ChangeNumberLogs保存请求</summary>
public class SetChangeNumberLogsRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
