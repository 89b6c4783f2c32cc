/*
 * Declares an empty interface; implementing it requires no members.
 */
namespace WebSiteAdminTool.Web.ConfigManager.Interfaces
{
    public interface IMembershipConfigManager
    {
    }
}
