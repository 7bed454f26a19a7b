namespace RenneVik.CBP.Response;

/// <summary>生产列表项</summary>
public class SchedulingItemResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>生产</summary>
public class SchedulingResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
