using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Views.Security.Users
{
    public partial class UserManagementPage : BaseNavigationPage
    {
        public UserManagementPage()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Empty override: the shared list view model loads the users itself.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Each call returns a new panel instance.
        /// </summary>
        public override BaseUserControl GetActionsPanel()
        {
            return new UserManagementActionsPanel();
        }
    }
}
