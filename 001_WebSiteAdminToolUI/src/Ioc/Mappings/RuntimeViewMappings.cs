/*
 * Binds three modal dialog views to IModalWindow, each under its own name, so a caller picks a
 * dialog by name.
 */
using Ninject;
using Ninject.Modules;
using WebSiteAdminTool.UI.Views;
using WebSiteAdminTool.UI.Services.ModalDialogs;


namespace WebSiteAdminTool.UI.Ioc.Mappings
{
    public class RunTimeViewMappings : NinjectModule
    {
        public override void Load()
        {
            //bind our modal dialogs
            this.Bind<IModalWindow>().To<Views.Security.Roles.ManageRoleModalDialogView>().Named("ManageRoleDialog");
            // All three bindings share one interface, so only the name tells them apart and an
            // unnamed request would match more than one binding.
            this.Bind<IModalWindow>().To<Views.Security.Users.CreateUserModalDialogView>().Named("CreateUserDialog");
            this.Bind<IModalWindow>().To<Views.Security.Users.EditUserModalDialogView>().Named("EditUserDialog");
        }
    }
}
