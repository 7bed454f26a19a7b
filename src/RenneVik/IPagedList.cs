/*
 * Defines the page envelope and lets System.Text.Json handle IPagedList<T>, which it cannot
 * instantiate as an interface. The attribute points the serializer at the factory, which claims
 * only closed IPagedList<> types. Reads bind to PagedList<T>; writes serialize the value's runtime
 * type, so any implementation keeps its own properties.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RenneVik;

/// <summary>分页列表接口</summary>
/// <typeparam name="T">数据类型</typeparam>
[JsonConverter(typeof(PagedListJsonConverter))]
public interface IPagedList<T>
{
    /// <summary>页码</summary>
    int PageIndex { get; }

    /// <summary>每页条数</summary>
    int PageSize { get; }

    /// <summary>总条数</summary>
    int TotalCount { get; }

    /// <summary>当前页数据</summary>
    IList<T> Items { get; }
}

/// <summary>分页列表</summary>
/// <typeparam name="T">数据类型</typeparam>
public class PagedList<T> : IPagedList<T>
{
    /// <summary>页码</summary>
    public int PageIndex { get; set; }

    /// <summary>每页条数</summary>
    public int PageSize { get; set; }

    /// <summary>总条数</summary>
    public int TotalCount { get; set; }

    /// <summary>当前页数据</summary>
    public IList<T> Items { get; set; } = new List<T>();
}

/// <summary>以<see cref="PagedList{T}"/>读写<see cref="IPagedList{T}"/>的JSON转换器</summary>
public class PagedListJsonConverter : JsonConverterFactory
{
    /// <summary>是否为IPagedList</summary>
    public override bool CanConvert(Type typeToConvert) =>
        typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(IPagedList<>);

    /// <summary>创建该数据类型的转换器</summary>
    public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options) =>
        (JsonConverter)Activator.CreateInstance(typeof(Converter<>).MakeGenericType(typeToConvert.GetGenericArguments()));

    /// <summary>
    /// One converter is built per element type by reflection, because a JsonConverter&lt;T&gt; must
    /// be closed over the exact IPagedList&lt;T&gt;.
    /// </summary>
    private class Converter<T> : JsonConverter<IPagedList<T>>
    {
        /// <summary>
        /// Deserializing the concrete PagedList&lt;T&gt; does not come back here, because
        /// CanConvert matches only the interface definition.
        /// </summary>
        public override IPagedList<T> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
            JsonSerializer.Deserialize<PagedList<T>>(ref reader, options);

        /// <summary>
        /// Passing value.GetType() instead of the interface type keeps the serializer from picking
        /// this converter again and recursing.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, IPagedList<T> value, JsonSerializerOptions options) =>
            JsonSerializer.Serialize(writer, value, value.GetType(), options);
    }
}
