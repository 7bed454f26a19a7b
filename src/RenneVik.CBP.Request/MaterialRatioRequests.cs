namespace RenneVik.CBP.Request;

/// <summary>原材料配比分页请求</summary>
public class PageMaterialRatioRequest
{
    /// <summary>页码，从1开始</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }
}

/// <summary>原材料配比列表请求</summary>
public class ListMaterialRatioRequest
{
}

/// <summary>原材料配比主键请求</summary>
public class KeyMaterialRatioRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>原材料配比保存请求</summary>
public class SetMaterialRatioRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
