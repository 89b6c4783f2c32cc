/*
 * Backs the role create and edit dialog. On save it sends Role to the roles service, creating it
 * in New mode and updating it otherwise. Each save uses a fresh client and attaches the matching
 * completed handler before starting the call. Both handlers report through SaveCompleted, passing
 * the returned role, or null after a failed or cancelled call. The dialog title also follows the
 * mode.
 */
using WebSiteAdminTool.UI.ViewModels.Base;
using WebSiteAdminTool.UI.Utils;

using WebSiteAdminTool.UI.RolesService;

namespace WebSiteAdminTool.UI.ViewModels.Security.Roles
{
    public class ManageRoleViewModel : BaseDialogViewModel
    {
        #region Attributes

        private RoleData _role = null;

        #endregion Attributes

        #region Constructors

        public ManageRoleViewModel()
        {
        }

        #endregion Constructors

        #region Properties

        public RoleData Role
        {
            get
            {
                return this._role;
            }

            set
            {
                this._role = value;
            }
        }

        public override string DialogTitle
        {
            get 
            {
                return (Mode == DialogMode.New) ? "Create Role" : "Manage Role"; 
            }
        }

        #endregion Properties

        #region Methods

        protected override void DoSave()
        {
            // With no Role set, saving makes no service call and so never reaches SaveCompleted.
            if (null != Role)
            {
                RolesServiceClient client = new RolesServiceClient();
                if (this.Mode == DialogMode.New)
                {
                    this.CreateRole(client);
                }
                else
                {
                    this.UpdateRole(client);
                }
            }
        }

        private void CreateRole(RolesServiceClient client)
        {
            // The handler is attached before the call starts, so the completion cannot be missed.
            client.CreateRoleCompleted += client_CreateRoleCompleted;
            client.CreateRoleAsync(this.Role);
        }

        private void UpdateRole(RolesServiceClient client)
        {
            client.UpdateRoleCompleted += client_UpdateRoleCompleted;
            client.UpdateRoleAsync(this.Role);
        }

        private void client_CreateRoleCompleted(object sender, CreateRoleCompletedEventArgs e)
        {
            // e.Result throws after a failed call, so it is read only after a successful one.
            this.SaveCompleted<RoleData>(e, e.IsServiceCallSuccessfull() ? e.Result : null);
        }

        private void client_UpdateRoleCompleted(object sender, UpdateRoleCompletedEventArgs e)
        {
            this.SaveCompleted<RoleData>(e, e.IsServiceCallSuccessfull() ? e.Result : null);
        }

        #endregion Methods
    }
}
