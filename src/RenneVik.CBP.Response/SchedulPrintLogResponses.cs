namespace RenneVik.CBP.Response;

/// <summary>SchedulPrintLog列表项</summary>
public class SchedulPrintLogItemResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>SchedulPrintLog</summary>
public class SchedulPrintLogResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
