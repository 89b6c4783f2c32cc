namespace WebSiteAdminTool.Common.Interfaces
{
    /// <summary>
    /// Exposes an untyped identifier; Extensions.IndexOfId matches list items by it.
    /// </summary>
    public interface IIdentifiable
    {
        object Id { get; }
    }
}
