/*
 * Ninject module for tests, whose Load registers no bindings.
 */
using Ninject.Modules;

namespace WebSiteAdminTool.Web.Ioc.Mappings
{
    public class TestingMappings : NinjectModule
    {
        public override void Load()
        {
        }
    }
}
