namespace RenneVik.CBP.Response;

/// <summary>ChangeNumberLogs列表项</summary>
public class ChangeNumberLogsItemResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>ChangeNumberLogs</summary>
public class ChangeNumberLogsResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
