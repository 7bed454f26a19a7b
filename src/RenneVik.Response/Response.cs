namespace RenneVik.Response;

/// <summary>应答</summary>
public class Response
{
    /// <summary>是否成功</summary>
    public bool Success { get; set; }

    /// <summary>消息</summary>
    public string Message { get; set; }
}

/// <summary>带数据的应答</summary>
/// <typeparam name="T">数据类型</typeparam>
public class Response<T> : Response
{
    /// <summary>数据</summary>
    public T Data { get; set; }
}
