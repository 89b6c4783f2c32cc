/*
 * Dialog view model that saves an edited user through the membership service. DoSave starts an
 * asynchronous UpdateUser call on a new client. Its completion handler passes the result to
 * SaveCompleted, which either sends the update message and closes the dialog or sets ErrorMessage.
 */
using WebSiteAdminTool.UI.MembershipService;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Services.Messaging.DataManipulationMessages;
using WebSiteAdminTool.UI.Utils;
using WebSiteAdminTool.UI.Ioc;
using WebSiteAdminTool.UI.ViewModels.Base;
using WebSiteAdminTool.UI.Utils.Commands;

namespace WebSiteAdminTool.UI.ViewModels.Security.Users
{
    public class EditUserViewModel : BaseDialogViewModel
    {
        private UserData _user = null;
        public UserData User { get { return _user; } set { _user = value; } }

        public override string DialogTitle
        {
            get { return "Edit User"; }
        }

        protected override void DoSave()
        {
            // With no User nothing is sent and no error shows; SaveData has already cleared
            // ErrorMessage.
            if (null != User)
            {
                // A new client is created for each save, so each handler is attached to exactly
                // one call.
                MembershipServiceClient client = new MembershipServiceClient();
                UpdateUser(client);
            }
        }

        private void UpdateUser(MembershipServiceClient client)
        {
            client.UpdateUserCompleted += new System.EventHandler<UpdateUserCompletedEventArgs>(client_UpdateUserCompleted);
            client.UpdateUserAsync(User);
        }

        private void client_UpdateUserCompleted(object sender, UpdateUserCompletedEventArgs e)
        {
            // e.Result is passed as the saved entity. It throws after a failed call, so it is read
            // only after a successful one, and SaveCompleted reports the failure.
            SaveCompleted(e, e.IsServiceCallSuccessfull() ? e.Result : null);
        }
    }
}
