/*
 * Turns each navigation command into a message on the shared MessageManager instead of changing
 * pages itself. Page commands resolve a page type to a relative XAML Uri through GetPageUri and
 * broadcast it as a NavigationMessage. The back command broadcasts a NavigateBackMessage carrying
 * true. MainViewModel listens for both and keeps the history. The commands are created once in the
 * constructor, and the properties return those same instances.
 */
using System;
using System.Windows.Input;
using WebSiteAdminTool.UI.Services.Navigation.Messages;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Views;
using WebSiteAdminTool.UI.Utils.Commands;
using WebSiteAdminTool.UI.Views.Base;
using WebSiteAdminTool.UI.Views.Security.Users;
using WebSiteAdminTool.UI.Views.Security.Roles;
using WebSiteAdminTool.UI.Views.Security.AccessRules;
using WebSiteAdminTool.UI.Views.Security.Profiles;

namespace WebSiteAdminTool.UI.Services.Navigation
{
    public class NavigationService : INavigationService
    {
        #region Attributes

        #region Commands

        /// <summary>
        /// Backing fields for the command properties, each assigned once in the constructor.
        /// </summary>
        public ICommand _navigateBackCommand = null;
        public ICommand _navigateHomeCommand = null;
        public ICommand _navigateToAboutCommand = null;

        public ICommand _navigateToUserManagementCommand = null;
        public ICommand _navigateToRoleManagementCommand = null;
        public ICommand _navigateToUserProfileManagementCommand = null;
        public ICommand _navigateToAccessRuleManagementCommand = null;

        #endregion Commands

        #endregion Attributes

        #region Constructors

        /// <summary>
        /// Each command ignores its parameter and only sends a message; the target page is fixed by
        /// the type argument.
        /// </summary>
        public NavigationService()
        {
            this._navigateBackCommand = new GenericCommand(obj => NavigateBack(), true);
            this._navigateHomeCommand = new GenericCommand(obj => Navigate<HomePage>(), true);
            this._navigateToAboutCommand = new GenericCommand(obj => Navigate<AboutPage>(), true);

            this._navigateToUserManagementCommand = new GenericCommand(obj => Navigate<UserManagementPage>(), true);
            this._navigateToRoleManagementCommand = new GenericCommand(obj => Navigate<RoleManagementPage>(), true);
            this._navigateToUserProfileManagementCommand = new GenericCommand(obj => Navigate<UserProfileManagementPage>(), true);
            this._navigateToAccessRuleManagementCommand = new GenericCommand(obj => Navigate<AccessRuleManagement>(), true);
        }

        #endregion Constructors

        #region Properties

        #region Commands

        public ICommand NavigateBackCommand
        {
            get
            {
                return this._navigateBackCommand;
            }
        }

        public ICommand NavigateHomeCommand
        {
            get
            {
                return this._navigateHomeCommand;
            }
        }

        public ICommand NavigateToAboutCommand
        {
            get
            {
                return this._navigateToAboutCommand;
            }
        }

        public ICommand NavigateToUserManagementCommand
        {
            get
            {
                return this._navigateToUserManagementCommand;
            }
        }

        public ICommand NavigateToRoleManagementCommand
        {
            get
            {
                return this._navigateToRoleManagementCommand;
            }
        }

        public ICommand NavigateToUserProfileManagementCommand
        {
            get
            {
                return this._navigateToUserProfileManagementCommand;
            }
        }

        public ICommand NavigateToAccessRuleManagementCommand
        {
            get
            {
                return this._navigateToAccessRuleManagementCommand;
            }
        }

        #endregion Commands

        #endregion Properties

        #region Methods

        /// <summary>
        /// Derives the address from the type's namespace and name: the namespace text after "Views"
        /// becomes folders. For a page Foo in A.Views.Security.Users, the split gives
        /// ".Security.Users", the dots become slashes, and the result is
        /// /Views/Security/Users/Foo.xaml.
        /// </summary>
        public Uri GetPageUri<T>() where T : BaseNavigationPage
        {
            var viewType = typeof(T).Name;
            // Index 1 is the text after the first "Views". If the namespace has no "Views", the
            // array has one element and this line throws. A type directly in a namespace ending in
            // Views gets an empty location, giving /Views/Foo.xaml.
            var location = typeof(T).Namespace.Split(new String[] { "Views" }, StringSplitOptions.None)[1];
            var pageLocation = String.Format("/Views{0}/{1}.xaml", location.Replace(".", "/"), viewType);

            return new Uri(pageLocation, UriKind.Relative);
        }

        #region Navigation

        private void NavigateBack()
        {
            MessageManager.SendMessage<NavigateBackMessage<bool>>(new NavigateBackMessage<bool>(true));
        }

        /// <summary>
        /// Only broadcasts the Uri; the history update and the page change happen in the listener.
        /// </summary>
        private void Navigate<T>() where T : BaseNavigationPage
        {
            Uri uri = GetPageUri<T>();
            MessageManager.SendMessage<NavigationMessage<Uri>>(new NavigationMessage<Uri>(uri));
        }

        #endregion Navigation

        #endregion Methods
    }
}
