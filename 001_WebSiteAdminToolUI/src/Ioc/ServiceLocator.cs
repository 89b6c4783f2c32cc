/*
 * Resolves the UI services (navigation, modal dialogs and message boxes) through the BaseLocator
 * container, set up for the mode ConfigManager reports. The design-time, run-time and test-time
 * setups all load the same RunTimeServiceMappings module, so the mode changes no binding here.
 * Each property asks the container again on every read.
 */
using Ninject.Modules;
using WebSiteAdminTool.Common.Ioc;
using WebSiteAdminTool.UI.Ioc.Mappings;
using WebSiteAdminTool.UI.Services.MessageBoxes;
using WebSiteAdminTool.UI.Services.ModalDialogs;
using WebSiteAdminTool.UI.Services.Navigation;
using WebSiteAdminTool.UI.Utils;

namespace WebSiteAdminTool.UI.Ioc
{
    public class ServiceLocator : BaseLocator
    {
        public ServiceLocator() : base(ConfigManager.ApplicationMode) { }

        protected override INinjectModule GetDesignTimeBindings()
        {
            return GetRunTimeBindings();
        }

        protected override INinjectModule GetRunTimeBindings()
        {
            return new RunTimeServiceMappings();
        }

        protected override INinjectModule GetTestTimeBindings()
        {
            return GetRunTimeBindings();
        }



        public INavigationService NavigationService { get { return GetObject<INavigationService>(); } }
        public IModalDialogService ModalDialogService { get { return GetObject<IModalDialogService>(); } }
        public IMessageBoxService MessageBoxService { get { return GetObject<IMessageBoxService>(); } }
    }
}
