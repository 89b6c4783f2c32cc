/*
 * Resolves modal dialog views by name from the bindings in RunTimeViewMappings, with BaseLocator
 * given the application mode from ConfigManager. Design-time and test-time modes return the
 * run-time bindings too, so the same views come back in every mode. Each public method asks for
 * IModalWindow under a name that must match exactly one given with Named in RunTimeViewMappings.
 */
using Ninject.Modules;
using WebSiteAdminTool.Common.Ioc;
using WebSiteAdminTool.UI.Ioc.Mappings;
using WebSiteAdminTool.UI.Services.ModalDialogs;
using WebSiteAdminTool.UI.Utils;


namespace WebSiteAdminTool.UI.Ioc
{
    public class ViewLocator : BaseLocator
    {
        public ViewLocator()
            : base(ConfigManager.ApplicationMode)
        {
           
        }
       
        protected override INinjectModule GetDesignTimeBindings()
        {
            return GetRunTimeBindings();
        }

        protected override INinjectModule GetRunTimeBindings()
        {
            return new RunTimeViewMappings();
        }

        protected override INinjectModule GetTestTimeBindings()
        {
            return GetRunTimeBindings();
        }

        public IModalWindow ManageRoleModalDialogView()
        {
            return GetObject<IModalWindow>("ManageRoleDialog");
        }

        public IModalWindow CreateUserModalDialogView()
        {
            return GetObject<IModalWindow>("CreateUserDialog");
        }

        public IModalWindow EditUserModalDialogView()
        {
            return GetObject<IModalWindow>("EditUserDialog");
        }

      
    }
}
