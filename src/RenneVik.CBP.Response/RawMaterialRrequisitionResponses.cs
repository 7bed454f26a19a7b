namespace RenneVik.CBP.Response;

/// <summary>RawMaterialRrequisition列表项</summary>
public class PageRawMaterialRrequisitionItemResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }

    /// <summary>审批状态</summary>
    public int Status { get; set; }
}

/// <summary>RawMaterialRrequisition</summary>
public class RawMaterialRrequisitionResponse
{
    /// <summary>主键</summary>
    public long Id { get; set; }

    /// <summary>审批状态</summary>
    public int Status { get; set; }
}
