/*
 * Gives process-wide access to the data-access and config-manager services, each resolved through
 * the base locator's GetObject. The mode passed to the base depends on whether an HTTP context
 * exists when the locator is built, and each mode maps to a Ninject module. Design mode reuses the
 * run-time module, so only testing gets different bindings.
 */
using Ninject.Modules;
using WebSiteAdminTool.Common.Ioc;
using ApplicationModes = WebSiteAdminTool.Common.Utils.Constants.ApplicationModes;
using WebSiteAdminTool.Web.Ioc.Mappings;

namespace WebSiteAdminTool.Web.Ioc
{
    public class ServiceLocator : BaseLocator
    {
        private static ServiceLocator _instance = null;
        public static ServiceLocator Instance { get { return _instance; } }

        /// <summary>
        /// Runs once, before the type is first used, so Instance holds this object from then on.
        /// </summary>
        static ServiceLocator() { _instance = new ServiceLocator(); }

        public ServiceLocator() : base( GetApplicationMode() ) { }

        protected override INinjectModule GetDesignTimeBindings()
        {
            return GetRunTimeBindings();
        }

        protected override INinjectModule GetRunTimeBindings()
        {
            return new RunTimeMappings();
        }

        protected override INinjectModule GetTestTimeBindings()
        {
            return new TestingMappings();
        }

        private static ApplicationModes GetApplicationMode()
        {
            // With no current HTTP request, as when the type is first touched outside request
            // handling, Design mode is chosen; within a request it is RunTime.
            if ( System.Web.HttpContext.Current == null )
                return ApplicationModes.Design;

            return ApplicationModes.RunTime;
        }

        public WebSiteAdminTool.Web.DataAccess.Interfaces.IMembershipDataAccess MembershipDataAccess
        {
            get { return base.GetObject<WebSiteAdminTool.Web.DataAccess.Interfaces.IMembershipDataAccess>(); }
        }

        public WebSiteAdminTool.Web.DataAccess.Interfaces.IRolesDataAccess RolesDataAccess
        {
            get { return base.GetObject<WebSiteAdminTool.Web.DataAccess.Interfaces.IRolesDataAccess>(); }
        }

        public WebSiteAdminTool.Web.ConfigManager.Interfaces.IMembershipConfigManager MembershipConfigManager
        {
            get { return base.GetObject<WebSiteAdminTool.Web.ConfigManager.Interfaces.IMembershipConfigManager>(); }
        }

        public WebSiteAdminTool.Web.ConfigManager.Interfaces.IRolesConfigManager RolesConfigManager
        {
            get { return base.GetObject<WebSiteAdminTool.Web.ConfigManager.Interfaces.IRolesConfigManager>(); }
        }
    }
}
