/*
 * Backs the role actions panel with six link commands and tracks the selected role by listening
 * for SelectedItemChangedMessage<RoleData>. A non-null role turns on edit, remove and add/remove
 * users; a null one turns them off again. The role handlers hand the current role to
 * SecurityUiHelpers, which does the dialog or removal work.
 */
using WebSiteAdminTool.UI.RolesService;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Utils;
using WebSiteAdminTool.UI.Utils.Commands;
using WebSiteAdminTool.UI.ViewModels.Base;
using WebSiteAdminTool.UI.ViewModels.Security;

namespace WebSiteAdminTool.UI.ViewModels
{
    public class RoleManagementActionsViewModel : BaseNavigableViewModel
    {
        public RoleManagementActionsViewModel()
        {
            InitViewModel();
        }

        /// <summary>
        /// override to instanciate the commands
        /// </summary>
        protected override void InitializeCommands()
        {
            // The boolean is the command's starting enabled state; enable and disable roles start
            // off and nothing in this class turns them on.
            _enableRolesCommand = new ActionLinkClickedCommand(
                                                        EnableRoles,
                                                        false);

            _disableRolesCommand = new ActionLinkClickedCommand(
                                                        DisableRoles,
                                                        false);

            // Creating a role needs no selection, so this command starts enabled and nothing here
            // changes that.
            _createRoleCommand = new ActionLinkClickedCommand(
                                                        CreateRole,
                                                        true);


            // Edit, remove and add/remove users start disabled; the CurrentRole setter turns them
            // on once a role is selected.
            _editRoleCommand = new ActionLinkClickedCommand(
                                                        EditRole,
                                                        false);
            _removeRoleCommand = new ActionLinkClickedCommand(
                                                        RemoveRole,
                                                        false);
            _addRemoveUsersCommand = new ActionLinkClickedCommand(
                                                        AddRemoveUsers,
                                                        false);
            base.InitializeCommands();
        }

        /// <summary>
        /// The commands must already exist when a selection message arrives, since the CurrentRole
        /// setter writes IsEnabled on three of them.
        /// </summary>
        protected override void RegisterListeners()
        {
            //keep track of the selected role
            MessageManager.RegisterListener<SelectedItemChangedMessage<RoleData>>(
                                            this,
                                            message => CurrentRole = message.Content);
            base.RegisterListeners();

        }

        // reference to the current role 
        private RoleData _currentRole = null;
        /// <summary>
        /// Set only from the selection message; each assignment recomputes the enabled state of the
        /// three role-dependent commands.
        /// </summary>
        private RoleData CurrentRole
        {
            get { return _currentRole; }
            set
            {
                _currentRole = value;
                // Chained assignment gives all three the same value: a selected role enables them,
                // while a message with null content, for example a cleared selection, disables all
                // three.
                EditRoleCommand.IsEnabled =
                    RemoveRoleCommand.IsEnabled =
                    AddRemoveUsersCommand.IsEnabled = (null != _currentRole);
            }
        }

     

        private GenericCommand _enableRolesCommand;
        public GenericCommand EnableRolesCommand
        {
            get { return _enableRolesCommand; }
        }

        private GenericCommand _disableRolesCommand;
        public GenericCommand DisableRolesCommand
        {
            get { return _disableRolesCommand; }
        }
        private GenericCommand _createRoleCommand;
        public GenericCommand CreateRoleCommand
        {
            get { return _createRoleCommand; }
        }


        private GenericCommand _editRoleCommand;
        public GenericCommand EditRoleCommand
        {
            get { return _editRoleCommand; }
        }
        private GenericCommand _removeRoleCommand;
        public GenericCommand RemoveRoleCommand
        {
            get { return _removeRoleCommand; }
        }

        private GenericCommand _addRemoveUsersCommand;
        public GenericCommand AddRemoveUsersCommand
        {
            get { return _addRemoveUsersCommand; }
        }



        #region command handlers

        private void EnableRoles(object data)
        {
        }
        private void DisableRoles(object data)
        {
        }

        private void CreateRole(object data)
        {
            // Passes null where EditRole passes the selected role, so the same helper serves both
            // creating and editing.
            SecurityUiHelpers.ManageRoleDialog(null);
        }


        private void EditRole(object data)
        {
            // The null check repeats the rule the CurrentRole setter already enforces by disabling
            // this command when no role is held.
            if(null != CurrentRole)
            SecurityUiHelpers.ManageRoleDialog(CurrentRole);
        }
        private void RemoveRole(object data)
        {
            // Relies on the command being enabled only while a role is selected, so CurrentRole is
            // passed as it stands.
            SecurityUiHelpers.RemoveRole(CurrentRole);
        }
    
        private void AddRemoveUsers(object data)
        {
            // Same reliance as RemoveRole: the command is enabled only when CurrentRole is
            // non-null.
            SecurityUiHelpers.ManageRoleUsers(CurrentRole);
        }

       

        #endregion

    }
}
