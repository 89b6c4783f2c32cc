/*
 * Declares an interface with no members, so implementers add nothing.
 */
namespace WebSiteAdminTool.Web.ConfigManager.Interfaces
{
    public interface IRolesConfigManager
    {
    }
}
