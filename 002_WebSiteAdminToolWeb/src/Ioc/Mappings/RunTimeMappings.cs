/*
 * Ninject module that binds each data access and config manager interface to its concrete class
 * for the running site. These bindings use Ninject's default transient scope, so each resolve
 * builds a new instance.
 */
using System.Web;
using Ninject.Modules;
using Ninject;
using WebSiteAdminTool.Web.DataAccess.Interfaces;
using WebSiteAdminTool.Web.DataAccess;
using WebSiteAdminTool.Web.ConfigManager.Interfaces;
using WebSiteAdminTool.Web.ConfigManager;

namespace WebSiteAdminTool.Web.Ioc.Mappings
{
    public class RunTimeMappings : NinjectModule
    {
        public override void Load()
        {
            Bind<IMembershipDataAccess>().To<MembershipDataAccess>();
            Bind<IRolesDataAccess>().To<RolesDataAccess>();
            Bind<IMembershipConfigManager>().To<MembershipConfigManager>();
            Bind<IRolesConfigManager>().To<RolesConfigManager>();
        }
    }
}
