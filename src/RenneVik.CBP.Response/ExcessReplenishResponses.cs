namespace RenneVik.CBP.Response;

/// <summary>超量补单列表项</summary>
public class ExcessReplenishItemResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>超量补单</summary>
public class ExcessReplenishResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
