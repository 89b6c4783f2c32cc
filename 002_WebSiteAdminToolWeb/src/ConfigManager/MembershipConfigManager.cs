/*
 * Empty class implementing IMembershipConfigManager, which RunTimeMappings binds to that
 * interface.
 */
using WebSiteAdminTool.Web.ConfigManager.Interfaces;
using System.Web.Configuration;
using WebSiteAdminTool.Web.Services.DTOs;

namespace WebSiteAdminTool.Web.ConfigManager
{
    public class MembershipConfigManager : IMembershipConfigManager
    {
    }
}
