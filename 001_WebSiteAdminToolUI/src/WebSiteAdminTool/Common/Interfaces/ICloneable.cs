/*
 * Generic clone contract that returns a typed copy of the implementer.
 */
namespace WebSiteAdminTool.Common.Interfaces
{
    public interface ICloneable<T>
    {
        T Clone();
    }
}
