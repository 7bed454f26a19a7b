namespace RenneVik.CBP.Request;

/// <summary>RawMaterialRrequisition分页请求</summary>
public class PageRawMaterialRrequisitionRequest
{
    /// <summary>页码，从1开始</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }
}

/// <summary>RawMaterialRrequisition列表请求</summary>
public class RawMaterialRrequisitionRequest
{
}

/// <summary>RawMaterialRrequisition主键请求</summary>
public class KeyRawMaterialRrequisitionRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>RawMaterialRrequisition保存请求</summary>
public class SetRawMaterialRrequisitionRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }
}

/// <summary>变更审批结果状态请求</summary>
public class ChangeStatusRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }

    /// <summary>审批状态</summary>
    public int Status { get; set; }
}

/// <summary>设置审批结果请求</summary>
public class ApplyAuditRequest
{
    /// <summary>主键</summary>
    public long Id { get; set; }

    /// <summary>审批状态</summary>
    public int Status { get; set; }
}
