using System;
using WebSiteAdminTool.UI.Ioc;
using WebSiteAdminTool.UI.MembershipService;
using WebSiteAdminTool.UI.RolesService;
using WebSiteAdminTool.UI.Services.MessageBoxes;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Services.Messaging.DataManipulationMessages;
using WebSiteAdminTool.UI.Utils;

namespace WebSiteAdminTool.UI.ViewModels.Security
{
    /// <summary>
    /// The calls the actions view models make. Dialogs pair the ViewLocator's view with the
    /// ViewModelLocator's view model; removals ask first and, on success, broadcast the change so
    /// the lists follow it.
    /// </summary>
    public static class SecurityUiHelpers
    {
        #region Dialogs

        public static void CreateUserDialog()
        {
            Factory.ServiceLocator.ModalDialogService.ShowDialog(
                Factory.ViewLocator.CreateUserModalDialogView(),
                Factory.ViewModelLocator.CreateUserViewModel());
        }

        /// <summary>
        /// The view model edits a clone of user, so the listed user changes only when the update
        /// message arrives.
        /// </summary>
        public static void EditUserDialog(UserData user)
        {
            Factory.ServiceLocator.ModalDialogService.ShowDialog(
                Factory.ViewLocator.EditUserModalDialogView(),
                Factory.ViewModelLocator.EditUserViewModel(user));
        }

        /// <summary>
        /// A null role opens the dialog for a new role; otherwise a clone of role is edited.
        /// </summary>
        public static void ManageRoleDialog(RoleData role)
        {
            Factory.ServiceLocator.ModalDialogService.ShowDialog(
                Factory.ViewLocator.ManageRoleModalDialogView(),
                Factory.ViewModelLocator.ManageRoleViewModel(role));
        }

        #endregion

        #region Removals

        /// <summary>
        /// Removes the user and all its related data once the administrator confirms.
        /// </summary>
        public static void RemoveUser(UserData user)
        {
            if (null != user && Confirm(String.Format("Remove the user [{0}]?", user.UserName), "Remove User"))
            {
                MembershipServiceClient client = new MembershipServiceClient();
                client.RemoveUserCompleted += (sender, e) =>
                    {
                        // False means the provider found nothing to delete, so nothing is broadcast.
                        if (e.IsServiceCallSuccessfull() && e.Result)
                        {
                            MessageManager.SendMessage(new DataObjectDeleted<UserData>(user));
                        }
                    };
                client.RemoveUserAsync(user.UserName, true);
            }
        }

        /// <summary>
        /// The service detaches the role's users before it removes the role.
        /// </summary>
        public static void RemoveRole(RoleData role)
        {
            if (null != role && Confirm(String.Format("Remove the role [{0}]?", role.RoleName), "Remove Role"))
            {
                RolesServiceClient client = new RolesServiceClient();
                client.RemoveRoleCompleted += (sender, e) =>
                    {
                        if (e.IsServiceCallSuccessfull() && e.Result)
                        {
                            MessageManager.SendMessage(new DataObjectDeleted<RoleData>(role));
                        }
                    };
                client.RemoveRoleAsync(role.RoleId);
            }
        }

        /// <summary>
        /// Clears the role's users. The service answers false for a role that had none, which
        /// leaves it just as cleared, so any successful call broadcasts the role with no users.
        /// </summary>
        public static void ManageRoleUsers(RoleData role)
        {
            if (null != role && Confirm(String.Format("Remove all users from the role [{0}]?", role.RoleName), "Remove Users"))
            {
                RolesServiceClient client = new RolesServiceClient();
                client.RemoveRoleUsagesCompleted += (sender, e) =>
                    {
                        if (e.IsServiceCallSuccessfull())
                        {
                            // A clone, so the listed role changes only through the update message.
                            RoleData clearedRole = role.Clone();
                            clearedRole.UsersInRole = 0;
                            MessageManager.SendMessage(new DataObjectUpdated<RoleData>(clearedRole));
                        }
                    };
                client.RemoveRoleUsagesAsync(role.RoleId);
            }
        }

        #endregion

        #region Utils

        private static bool Confirm(string message, string caption)
        {
            GenericMessageBoxResult result = Factory.ServiceLocator.MessageBoxService.Show(message, caption, GenericMessageBoxButton.OkCancel);
            return (GenericMessageBoxResult.Ok == result);
        }

        #endregion
    }
}
