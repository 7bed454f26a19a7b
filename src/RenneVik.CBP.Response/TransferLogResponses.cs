namespace RenneVik.CBP.Response;

/// <summary>TransferLog列表项</summary>
public class TransferLogItemResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>TransferLog</summary>
public class TransferLogResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
