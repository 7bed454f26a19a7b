// Stand-in for Furion's ITransient (Furion is not served): the marker of a service registered as transient.
namespace Furion.DependencyInjection;

/// <summary>瞬时服务标记接口</summary>
public interface ITransient
{
}
