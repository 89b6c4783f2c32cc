/*
 * Backs the user management actions panel, with links to create, edit and remove a user, reset a
 * password and update a question and answer. The constructor runs InitViewModel, which creates the
 * commands before it registers a listener for the selected user. Whether a user is selected turns
 * the edit, remove and reset links on or off. LoadData fetches the password constraints that
 * decide whether the reset and question links are visible.
 */
using System;
using System.Windows;
using WebSiteAdminTool.UI.Ioc;
using WebSiteAdminTool.UI.MembershipService;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Utils;
using WebSiteAdminTool.UI.Utils.Commands;
using WebSiteAdminTool.UI.ViewModels.Base;

namespace WebSiteAdminTool.UI.ViewModels.Security.Users
{
    public class UserManagementActionsViewModel : BaseNavigableViewModel
    {
        private GenericCommand _createUserCommand;
        private GenericCommand _editUserCommand;
        private GenericCommand _removeUserCommand;
        private GenericCommand _resetPasswordCommand;
        private GenericCommand _updateQuestionAnswerCommand;

        public UserManagementActionsViewModel()
        {
            InitViewModel();
        }

        private UserData _currentUser = null;
        /// <summary>
        /// Setting the user enables edit, remove and reset together when it is non-null, and
        /// disables all three when it is null.
        /// </summary>
        private UserData CurrentUser 
        { 
            get { return _currentUser; } 
            set 
            { 
                _currentUser = value;

                // Each IsEnabled setter raises CanExecuteChanged, so the bound links update right
                // away.
                EditUserCommand.IsEnabled = RemoveUserCommand.IsEnabled = 
                ResetPasswordCommand.IsEnabled = (null != _currentUser);   
            } 
        }

        #region Visibility properties
        private UserPasswordConstraintsData _passwordConstraints = null;
        private UserPasswordConstraintsData PasswordConstraints 
        {
            get { return _passwordConstraints; }
            // Only a non-null value raises change notifications for the two visibility properties.
            set 
            { 
                _passwordConstraints = value;
                if (null != value)
                {
                    RaisePropertyChanged("ResetPasswordVisibility");
                    RaisePropertyChanged("UpdateQuestionAnswerVisibility");
                }
            }
        }

        /// <summary>
        /// Collapsed until constraints arrive, then Visible only when EnablePasswordReset is true.
        /// </summary>
        public Visibility ResetPasswordVisibility
        {
            get
            {
                return 
                    (null == PasswordConstraints)
                    ? Visibility.Collapsed
                    : (PasswordConstraints.EnablePasswordReset) ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Collapsed until constraints arrive, then Visible only when RequiresQuestionAndAnswer is
        /// true.
        /// </summary>
        public Visibility UpdateQuestionAnswerVisibility
        {
            get
            {
                return
                    (null == PasswordConstraints)
                    ? Visibility.Collapsed
                    : (PasswordConstraints.RequiresQuestionAndAnswer) ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion


        #region Commands
        public GenericCommand CreateUserCommand { get { return _createUserCommand; } }
        public GenericCommand EditUserCommand { get { return _editUserCommand; } }
        public GenericCommand RemoveUserCommand { get { return _removeUserCommand; } }
        public GenericCommand ResetPasswordCommand { get { return _resetPasswordCommand; } }
        public GenericCommand UpdateQuestionAnswerCommand { get { return _updateQuestionAnswerCommand; } }
        #endregion


        #region Init
        /// <summary>
        /// Runs from the constructor through InitViewModel, before the listeners are registered.
        /// </summary>
        protected override void InitializeCommands()
        {
            // Create is enabled from the start; the others start disabled, since
            // ActionLinkClickedCommand defaults to false.
            _createUserCommand = new ActionLinkClickedCommand(CreateUser, true);
            _editUserCommand = new ActionLinkClickedCommand(EditUser);
            _removeUserCommand = new ActionLinkClickedCommand(RemoveUser);
            _resetPasswordCommand = new ActionLinkClickedCommand(ResetPassword);
            _updateQuestionAnswerCommand = new ActionLinkClickedCommand(UpdateQuestionAnswer);

            base.InitializeCommands();
        }

        /// <summary>
        /// Every SelectedItemChangedMessage for UserData replaces CurrentUser with its Content, so
        /// a message with null Content disables the user links.
        /// </summary>
        protected override void RegisterListeners()
        {
            MessageManager.RegisterListener<SelectedItemChangedMessage<UserData>>(this, 
                (message) => CurrentUser = message.Content);
       
            base.RegisterListeners();
        }

        /// <summary>
        /// Fetches the constraints asynchronously on a new client; the result arrives in
        /// client_GetPasswordConstraintsCompleted.
        /// </summary>
        protected override void LoadData()
        {
            base.LoadData();

            MembershipServiceClient client = new MembershipServiceClient();
            client.GetPasswordConstraintsCompleted += new EventHandler<GetPasswordConstraintsCompletedEventArgs>(client_GetPasswordConstraintsCompleted);
            client.GetPasswordConstraintsAsync();
        }

        private void client_GetPasswordConstraintsCompleted(object sender, GetPasswordConstraintsCompletedEventArgs e)
        {
            // A failed call or a null result leaves PasswordConstraints as it was, so links that
            // were never shown stay Collapsed.
            if(e.IsServiceCallSuccessfull() && null != e.Result)
            {
                PasswordConstraints = e.Result;
            }
        }
        #endregion

        #region Command methods
        private void CreateUser(object data)
        {
            SecurityUiHelpers.CreateUserDialog();
        }

        /// <summary>
        /// Execute can run without CanExecute being asked first, so the null check still matters
        /// here.
        /// </summary>
        private void EditUser(object data)
        {
            if (null != CurrentUser)
            {
                SecurityUiHelpers.EditUserDialog(CurrentUser);
            }
        }

        /// <summary>
        /// The command is enabled only while CurrentUser is non-null; the user is handed on as it
        /// stands.
        /// </summary>
        private void RemoveUser(object data)
        {
            SecurityUiHelpers.RemoveUser(CurrentUser);
        }

        /// <summary>
        /// Resets the password by the user's Id on a new client; the generated password comes back
        /// in the completion handler.
        /// </summary>
        private void ResetPassword(object data)
        {
            if (null != CurrentUser)
            {
                MembershipServiceClient client = new MembershipServiceClient();
                client.ResetPasswordCompleted += new EventHandler<ResetPasswordCompletedEventArgs>(client_ResetPasswordCompleted);
                client.ResetPasswordAsync(CurrentUser.Id);
            }
        }

        private void client_ResetPasswordCompleted(object sender, ResetPasswordCompletedEventArgs e)
        {

            // Only a successful call with a non-blank password shows the box; for a result p it
            // reads "The generated password is: p", then a line break, then the instruction to
            // give it to the user.
            if (e.IsServiceCallSuccessfull() && !string.IsNullOrWhiteSpace(e.Result))
            {
                Factory.ServiceLocator.MessageBoxService.Show(
                    string.Format("The generated password is: {0}\nPlease provide it to user after the changes are saved.", e.Result), 
                    "New Password");
            }
        }

        private void UpdateQuestionAnswer(object data)
        {
        }
        #endregion
    }
}
