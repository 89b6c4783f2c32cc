using System;
using System.Collections.ObjectModel;
using WebSiteAdminTool.UI.MembershipService;
using WebSiteAdminTool.UI.RolesService;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Services.Messaging.DataManipulationMessages;
using WebSiteAdminTool.UI.Utils;
using WebSiteAdminTool.UI.ViewModels.Base;

namespace WebSiteAdminTool.UI.ViewModels.Security.Roles
{
    /// <summary>
    /// The roles list of the roles page, each role with its number of users. It follows the
    /// dialogs' messages, and the selected role is broadcast for the actions panel.
    /// </summary>
    public class RoleManagementViewModel : BaseNavigableViewModel
    {
        #region Attributes

        private ObservableCollection<RoleData> _roles = null;
        private RoleData _selectedRole = null;

        #endregion Attributes

        #region Constructors

        public RoleManagementViewModel()
        {
            InitViewModel();
        }

        #endregion Constructors

        #region Properties

        public ObservableCollection<RoleData> Roles
        {
            get { return _roles; }
            private set
            {
                _roles = value;
                RaisePropertyChanged("Roles");
            }
        }

        /// <summary>
        /// Each change is broadcast as SelectedItemChangedMessage&lt;RoleData&gt;, a null one too,
        /// so the actions panel disables its per-role commands.
        /// </summary>
        public RoleData SelectedRole
        {
            get { return _selectedRole; }
            set
            {
                _selectedRole = value;
                RaisePropertyChanged("SelectedRole");
                MessageManager.SendMessage(new SelectedItemChangedMessage<RoleData>(value, this));
            }
        }

        #endregion Properties

        #region Methods

        protected override void SetDefaultValues()
        {
            base.SetDefaultValues();
            Roles = new ObservableCollection<RoleData>();
        }

        protected override void RegisterListeners()
        {
            // CreateRole answers with the role it was sent, without the new RoleId, so the list is
            // loaded again to hold the role as stored.
            MessageManager.RegisterListener<DataObjectCreated<RoleData>>(this, message => LoadData());
            MessageManager.RegisterListener<DataObjectUpdated<RoleData>>(this, message => ReplaceRole(message.Content));
            MessageManager.RegisterListener<DataObjectDeleted<RoleData>>(this, message => RemoveRole(message.Content));

            // A removed user leaves its roles, so the user counts are loaded again.
            MessageManager.RegisterListener<DataObjectDeleted<UserData>>(this, message => LoadData());

            base.RegisterListeners();
        }

        protected override void LoadData()
        {
            base.LoadData();

            RolesServiceClient client = new RolesServiceClient();
            client.GetRolesCompleted += client_GetRolesCompleted;
            client.GetRolesAsync();
        }

        private void client_GetRolesCompleted(object sender, GetRolesCompletedEventArgs e)
        {
            // A failed call leaves the list as it was.
            if (e.IsServiceCallSuccessfull() && null != e.Result)
            {
                SelectedRole = null;
                Roles = e.Result;
            }
        }

        /// <summary>
        /// The dialog saved a clone, so the listed role is replaced by it, and it stays selected if
        /// it was.
        /// </summary>
        private void ReplaceRole(RoleData role)
        {
            int index = Roles.IndexOfId(role);
            if (index >= 0)
            {
                bool wasSelected = (Roles[index] == SelectedRole);
                Roles[index] = role;
                if (wasSelected)
                {
                    SelectedRole = role;
                }
            }
        }

        private void RemoveRole(RoleData role)
        {
            int index = Roles.IndexOfId(role);
            if (index >= 0)
            {
                bool wasSelected = (Roles[index] == SelectedRole);
                Roles.RemoveAt(index);
                if (wasSelected)
                {
                    SelectedRole = null;
                }
            }
        }

        #endregion Methods
    }
}
