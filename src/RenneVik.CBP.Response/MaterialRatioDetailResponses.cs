namespace RenneVik.CBP.Response;

/// <summary>原材料配比明细列表项</summary>
public class MaterialRatioDetailItemResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>原材料配比明细</summary>
public class MaterialRatioDetailResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
