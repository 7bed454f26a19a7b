namespace RenneVik.Request;

/// <summary>同步请求</summary>
/// <typeparam name="T">同步的数据类型</typeparam>
public class SyncRequest<T>
{
    /// <summary>需要同步的数据</summary>
    public List<T> Items { get; set; } = new();
}
