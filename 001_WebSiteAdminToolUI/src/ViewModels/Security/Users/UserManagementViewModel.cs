using System;
using System.Collections.ObjectModel;
using WebSiteAdminTool.UI.Ioc;
using WebSiteAdminTool.UI.MembershipService;
using WebSiteAdminTool.UI.RolesService;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Services.Messaging.DataManipulationMessages;
using WebSiteAdminTool.UI.Utils;
using WebSiteAdminTool.UI.ViewModels.Base;

namespace WebSiteAdminTool.UI.ViewModels.Security.Users
{
    /// <summary>
    /// The users list of the users page. It holds the users that UserListFilterViewModel's
    /// criterion and value select, loads them again each time the filter is applied, and follows
    /// the dialogs' messages. The selected user is broadcast for the actions panel.
    /// </summary>
    public class UserManagementViewModel : BaseNavigableViewModel
    {
        #region Attributes

        private ObservableCollection<UserData> _users = null;
        private UserData _selectedUser = null;

        #endregion Attributes

        #region Constructors

        public UserManagementViewModel()
        {
            InitViewModel();
        }

        #endregion Constructors

        #region Properties

        public ObservableCollection<UserData> Users
        {
            get { return _users; }
            private set
            {
                _users = value;
                RaisePropertyChanged("Users");
            }
        }

        /// <summary>
        /// Each change is broadcast as SelectedItemChangedMessage&lt;UserData&gt;, a null one too,
        /// so the actions panel disables its per-user commands.
        /// </summary>
        public UserData SelectedUser
        {
            get { return _selectedUser; }
            set
            {
                _selectedUser = value;
                RaisePropertyChanged("SelectedUser");
                MessageManager.SendMessage(new SelectedItemChangedMessage<UserData>(value, this));
            }
        }

        #endregion Properties

        #region Methods

        protected override void SetDefaultValues()
        {
            base.SetDefaultValues();
            Users = new ObservableCollection<UserData>();
        }

        protected override void RegisterListeners()
        {
            // The filter only notifies; the criterion and value are read from it on reload.
            MessageManager.ListenForNotifications(this, notification =>
                {
                    if (CommandsEnum.UserListFilterApplied == notification.Content)
                        LoadData();
                });

            MessageManager.RegisterListener<DataObjectCreated<UserData>>(this, message => AddUser(message.Content));
            MessageManager.RegisterListener<DataObjectUpdated<UserData>>(this, message => ReplaceUser(message.Content));
            MessageManager.RegisterListener<DataObjectDeleted<UserData>>(this, message => RemoveUser(message.Content));

            // Each user shows its role names, so a renamed, cleared or removed role reloads them.
            MessageManager.RegisterListener<DataObjectUpdated<RoleData>>(this, message => LoadData());
            MessageManager.RegisterListener<DataObjectDeleted<RoleData>>(this, message => LoadData());

            base.RegisterListeners();
        }

        protected override void LoadData()
        {
            base.LoadData();

            UserListFilterViewModel filter = Factory.ViewModelLocator.UserListFilterViewModel;

            MembershipServiceClient client = new MembershipServiceClient();
            client.GetUsersCompleted += client_GetUsersCompleted;
            client.GetUsersAsync(filter.SelectedFilterCriteria, filter.FilterValue);
        }

        private void client_GetUsersCompleted(object sender, GetUsersCompletedEventArgs e)
        {
            // A failed call leaves the list as it was.
            if (e.IsServiceCallSuccessfull() && null != e.Result)
            {
                SelectedUser = null;
                Users = e.Result;
            }
        }

        private void AddUser(UserData user)
        {
            if (null != user)
            {
                Users.Add(user);
            }
        }

        /// <summary>
        /// The dialog saved a clone, so the listed user is replaced by it, and it stays selected if
        /// it was.
        /// </summary>
        private void ReplaceUser(UserData user)
        {
            int index = Users.IndexOfId(user);
            if (index >= 0)
            {
                bool wasSelected = (Users[index] == SelectedUser);
                Users[index] = user;
                if (wasSelected)
                {
                    SelectedUser = user;
                }
            }
        }

        private void RemoveUser(UserData user)
        {
            int index = Users.IndexOfId(user);
            if (index >= 0)
            {
                bool wasSelected = (Users[index] == SelectedUser);
                Users.RemoveAt(index);
                if (wasSelected)
                {
                    SelectedUser = null;
                }
            }
        }

        #endregion Methods
    }
}
