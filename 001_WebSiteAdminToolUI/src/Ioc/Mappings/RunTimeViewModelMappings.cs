using Ninject;
using Ninject.Modules;
using WebSiteAdminTool.UI.ViewModels;
using WebSiteAdminTool.UI.ViewModels.Security.Roles;
using WebSiteAdminTool.UI.ViewModels.Security.Users;

namespace WebSiteAdminTool.UI.Ioc.Mappings
{
    public class RunTimeViewModelMappings : NinjectModule
    {
        /// <summary>
        /// The shell, the two lists, their actions panels and the users filter are singletons, so
        /// every page and view model that asks for them shares one instance and an actions panel
        /// keeps the list's selection when its page is shown again. Dialogs get a new view model on
        /// each request.
        /// </summary>
        public override void Load()
        {
            //bind shared view models
            this.Bind<MainViewModel>().ToSelf().InSingletonScope();
            this.Bind<UserManagementViewModel>().ToSelf().InSingletonScope();
            this.Bind<UserListFilterViewModel>().ToSelf().InSingletonScope();
            this.Bind<RoleManagementViewModel>().ToSelf().InSingletonScope();

            //bind actions panels' view models
            this.Bind<UserManagementActionsViewModel>().ToSelf().InSingletonScope();
            this.Bind<RoleManagementActionsViewModel>().ToSelf().InSingletonScope();

            //bind our modal dialogs' view models
            this.Bind<CreateUserViewModel>().ToSelf();
            this.Bind<EditUserViewModel>().ToSelf();
            this.Bind<ManageRoleViewModel>().ToSelf();
        }
    }
}
