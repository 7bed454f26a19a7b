namespace RenneVik.CBP.Request;

/// <summary>原材料配比明细分页请求</summary>
public class PageMaterialRatioDetailRequest
{
    /// <summary>页码，从1开始</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }
}

/// <summary>原材料配比明细列表请求</summary>
public class ListMaterialRatioDetailRequest
{
}

/// <summary>原材料配比明细主键请求</summary>
public class KeyMaterialRatioDetailRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>原材料配比明细保存请求</summary>
public class SetMaterialRatioDetailRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
