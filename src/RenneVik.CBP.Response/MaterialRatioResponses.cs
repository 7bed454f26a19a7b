namespace RenneVik.CBP.Response;

/// <summary>原材料配比列表项</summary>
public class MaterialRatioItemResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>原材料配比</summary>
public class MaterialRatioResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
