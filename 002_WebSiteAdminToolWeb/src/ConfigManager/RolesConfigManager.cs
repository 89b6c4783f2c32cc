/*
 * Empty IRolesConfigManager implementation; RolesService keeps one but calls nothing on it.
 */
using WebSiteAdminTool.Web.ConfigManager.Interfaces;

namespace WebSiteAdminTool.Web.ConfigManager
{
    public class RolesConfigManager : IRolesConfigManager
    {
    }
}
