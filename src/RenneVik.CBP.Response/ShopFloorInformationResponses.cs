namespace RenneVik.CBP.Response;

/// <summary>车间基础信息维护列表项</summary>
public class ShopFloorInformationItemResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>车间基础信息维护</summary>
public class ShopFloorInformationResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}
