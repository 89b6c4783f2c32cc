/*
 * Resolves view models from a container loaded with RunTimeViewModelMappings in every application
 * mode. Plain properties hand back whatever the container resolves. The dialog factories first
 * resolve the view model, whose constructor runs its initialization, and only then set Mode and
 * the edited entity, so a dialog gets its data after its commands and listeners exist.
 */
using Ninject.Modules;
using WebSiteAdminTool.Common.Ioc;
using WebSiteAdminTool.UI.Ioc.Mappings;
using WebSiteAdminTool.UI.MembershipService;
using WebSiteAdminTool.UI.RolesService;
using WebSiteAdminTool.UI.ViewModels;
using WebSiteAdminTool.UI.ViewModels.Security.Roles;
using WebSiteAdminTool.UI.ViewModels.Security.Users;
using WebSiteAdminTool.UI.Utils;
using WebSiteAdminTool.UI.ViewModels.Base;

namespace WebSiteAdminTool.UI.Ioc
{
    public class ViewModelLocator : BaseLocator
    {
        public ViewModelLocator() : base(ConfigManager.ApplicationMode) { }

        protected override INinjectModule GetDesignTimeBindings()
        {
            return GetRunTimeBindings();
        }

        protected override INinjectModule GetRunTimeBindings()
        {
            return new RunTimeViewModelMappings();
        }

        protected override INinjectModule GetTestTimeBindings()
        {
            return GetRunTimeBindings();
        }

        #region Main
        public MainViewModel MainViewModel { get { return GetObject<MainViewModel>(); } }
        #endregion

        #region Users
        /// <summary>
        /// Prepares a dialog for a new user with Mode New and an empty UserData, replacing whatever
        /// User the resolved model held.
        /// </summary>
        public CreateUserViewModel CreateUserViewModel()
        {
            CreateUserViewModel model = GetObject<CreateUserViewModel>();
            model.Mode = DialogMode.New;
            model.User = new UserData();

            return model;
        }

        /// <summary>
        /// Prepares an edit dialog with Mode Edit and the result of user.Clone() as its User; a
        /// null user throws NullReferenceException at the Clone call.
        /// </summary>
        public EditUserViewModel EditUserViewModel(UserData user)
        {
            EditUserViewModel model = GetObject<EditUserViewModel>();
            model.Mode = DialogMode.Edit;
            model.User = user.Clone();

            return model;
        }

        public UserManagementViewModel UserManagementViewModel { get { return GetObject<UserManagementViewModel>(); } }
        public UserManagementActionsViewModel UserManagementActionsViewModel { get { return GetObject<UserManagementActionsViewModel>(); } }
        public UserListFilterViewModel UserListFilterViewModel { get { return GetObject<UserListFilterViewModel>(); } }
        #endregion

        #region Roles
        /// <summary>
        /// One factory covers both modes: with no role, as in ManageRoleViewModel(), it gives Mode
        /// New and a fresh RoleData; with a role it gives Mode Edit and role.Clone().
        /// </summary>
        public ManageRoleViewModel ManageRoleViewModel(RoleData role = null) 
        {
            ManageRoleViewModel model = GetObject<ManageRoleViewModel>();
            if (null == role)
            {
                model.Mode = DialogMode.New;
                model.Role = new RoleData();
            }
            else 
            {
                model.Mode = DialogMode.Edit;
                model.Role = role.Clone();
            }

            return model;
        }

        public RoleManagementViewModel RoleManagementViewModel { get { return GetObject<RoleManagementViewModel>(); } }

        public RoleManagementActionsViewModel RoleManagementActionsViewModel { get { return GetObject<RoleManagementActionsViewModel>(); } }
        #endregion
    }
}
