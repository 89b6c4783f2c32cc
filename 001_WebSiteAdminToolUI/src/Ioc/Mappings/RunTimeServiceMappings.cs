/*
 * Registers the navigation, modal dialog and message box services with Ninject for run time, each
 * interface mapped to one concrete class.
 */
using Ninject;
using Ninject.Modules;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Services.Navigation;
using WebSiteAdminTool.UI.Services.ModalDialogs;
using WebSiteAdminTool.UI.Services.MessageBoxes;

namespace WebSiteAdminTool.UI.Ioc.Mappings
{
    public class RunTimeServiceMappings : NinjectModule
    {
        public override void Load()
        {
            //bind services                       
            this.Bind<INavigationService>()
                .To<NavigationService>().InSingletonScope();

            // InSingletonScope makes the kernel hand out one shared instance per interface, so any
            // state a service keeps is seen by every consumer.
            this.Bind<IModalDialogService>().To<ModalDialogService>().InSingletonScope();
            this.Bind<IMessageBoxService>().To<MessageBoxService>().InSingletonScope();

        }
    }
}
