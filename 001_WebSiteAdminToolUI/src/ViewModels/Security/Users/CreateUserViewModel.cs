/*
 * Backs the create-user dialog. On load it asks the membership service for password constraints,
 * which decide whether the password question fields are shown. On save it sends the user and
 * password to the service. A generate-password command fetches a service-generated password, shows
 * it in a message box and fills both password fields with it. Every service call is asynchronous,
 * creates its own MembershipServiceClient and handles its result in a completed handler;
 * SaveCompleted reports the create result to the base dialog view model.
 */
using System;
using WebSiteAdminTool.UI.MembershipService;
using WebSiteAdminTool.UI.Utils;
using WebSiteAdminTool.UI.Utils.Commands;
using System.Windows;
using WebSiteAdminTool.UI.Ioc;
using WebSiteAdminTool.UI.ViewModels.Base;

namespace WebSiteAdminTool.UI.ViewModels.Security.Users
{
    public class CreateUserViewModel : BaseDialogViewModel
    {
        #region Data

        private UserData _user = null;
        private UserPasswordConstraintsData _passwordConstraints = null;
        private String _password = null;
        private String _confirmedPassword = null;

        #endregion

        #region Properties

        public UserData User
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
            }
        }

        /// <summary>
        /// Visible only once constraints have loaded and require a question and answer. While
        /// constraints are null, for example before the async load returns, the fields stay
        /// collapsed.
        /// </summary>
        public Visibility PasswordQuestionVisibility
        {
            get
            {
                if (null != PasswordConstraints && PasswordConstraints.RequiresQuestionAndAnswer)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The setter raises a change for PasswordQuestionVisibility because that property is
        /// computed from these constraints. A null value raises nothing.
        /// </summary>
        private UserPasswordConstraintsData PasswordConstraints
        {
            get
            {
                return _passwordConstraints;
            }
            set
            {
                _passwordConstraints = value;
                if (null != value)
                {
                    RaisePropertyChanged("PasswordQuestionVisibility");
                }
            }
        }

        public String Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
                RaisePropertyChanged("Password");
            }
        }

        public String ConfirmedPassword
        {
            get
            {
                return _confirmedPassword;
            }
            set
            {
                _confirmedPassword = value;
                RaisePropertyChanged("ConfirmedPassword");
            }
        }

        public override String DialogTitle
        {
            get
            {
                return "Create User";
            }
        }

        #endregion

        #region Commands

        private GenericCommand _generatePasswordCommand;

        public GenericCommand GeneratePasswordCommand
        {
            get
            {
                return _generatePasswordCommand;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts the constraint request and returns immediately, so PasswordConstraints stays null
        /// until the completed handler runs.
        /// </summary>
        protected override void LoadData()
        {
            base.LoadData();

            MembershipServiceClient membershipService = new MembershipServiceClient();
            membershipService.GetPasswordConstraintsCompleted += client_GetPasswordConstraintsCompleted;

            membershipService.GetPasswordConstraintsAsync();
        }

        /// <summary>
        /// A failed call or a null result leaves the constraints unchanged, so the question fields
        /// remain as they were.
        /// </summary>
        void client_GetPasswordConstraintsCompleted(object sender, GetPasswordConstraintsCompletedEventArgs e)
        {
            if (e.IsServiceCallSuccessfull() && null != e.Result)
            {
                PasswordConstraints = e.Result;
            }
        }

        /// <summary>
        /// With a null User nothing is sent and SaveCompleted is never reached.
        /// </summary>
        protected override void DoSave()
        {
            if (null != User)
            {
                MembershipServiceClient client = new MembershipServiceClient();
                CreateUser(client);
            }
        }

        private void CreateUser(MembershipServiceClient client)
        {
            client.CreateUserCompleted += client_CreateUserCompleted;
            // Only Password is sent; ConfirmedPassword is not. The null is the password answer.
            client.CreateUserAsync(User, Password, null);
        }

        /// <summary>
        /// Passes the event args and the returned user data, or null when the call did not succeed.
        /// </summary>
        void client_CreateUserCompleted(object sender, CreateUserCompletedEventArgs e)
        {
            this.SaveCompleted(e, e.IsServiceCallSuccessfull() ? e.Result : null);
        }

        /// <summary>
        /// The command parameter is ignored; the service produces the password without input from
        /// the dialog.
        /// </summary>
        private void GeneratePassword(Object data)
        {
            MembershipServiceClient client = new MembershipServiceClient();

            client.GenerateValidPasswordCompleted += client_GenerateValidPasswordCompleted;

            client.GenerateValidPasswordAsync();
        }

        void client_GenerateValidPasswordCompleted(object sender, GenerateValidPasswordCompletedEventArgs e)
        {
            // Failed calls and blank results are ignored, which leaves both password fields
            // untouched and shows no message.
            if (e.IsServiceCallSuccessfull() && !string.IsNullOrWhiteSpace(e.Result))
            {
                Factory.ServiceLocator.MessageBoxService.Show(
                    String.Format(
                        "The generated password is: {0}\nPlease provide it to user after the changes are saved.",
                        e.Result
                        ),
                    "New Password"
                )
                ;

                // The chained assignment sets ConfirmedPassword and then Password to the same
                // value, raising a change for each, so both bound fields display the generated
                // password.
                Password = ConfirmedPassword = e.Result;
            }
        }

        /// <summary>
        /// _generatePasswordCommand is assigned only here, so GeneratePasswordCommand returns null
        /// until InitializeCommands has run.
        /// </summary>
        protected override void InitializeCommands()
        {
            _generatePasswordCommand = new GenericCommand(GeneratePassword, true);
        }

        #endregion
    }
}
