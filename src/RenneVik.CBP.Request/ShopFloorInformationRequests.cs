namespace RenneVik.CBP.Request;

/// <summary>车间基础信息维护分页请求</summary>
public class PageShopFloorInformationRequest
{
    /// <summary>页码，从1开始</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }
}

/// <summary>车间基础信息维护列表请求</summary>
public class ListShopFloorInformationRequest
{
}

/// <summary>车间基础信息维护主键请求</summary>
public class KeyShopFloorInformationRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>车间基础信息维护保存请求</summary>
public class SetShopFloorInformationRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
