/*
 * Base for services that need to know whether the ASP.NET role manager is enabled.
 */
using System.Web.Security;
using WebSiteAdminTool.Web.DataAccess;

namespace WebSiteAdminTool.Web.Services.Base
{
    public class BaseService
    {
        protected bool IsRoleManagementEnabled { get { return Roles.Enabled; } }
    }
}
