namespace RenneVik.CBP.Request;

/// <summary>TransferLog分页请求</summary>
public class PageTransferLogRequest
{
    /// <summary>页码，从1开始</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }
}

/// <summary>TransferLog列表请求</summary>
public class ListTransferLogRequest
{
}

/// <summary>TransferLog主键请求</summary>
public class KeyTransferLogRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>TransferLog保存请求</summary>
public class SetTransferLogRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
