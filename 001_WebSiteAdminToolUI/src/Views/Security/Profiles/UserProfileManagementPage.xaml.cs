/*
 * A navigation page whose only code hands the shell a UserProfileManagementActions panel;
 * navigating to it runs no setup.
 */
using System.Windows;
using System.Windows.Controls;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Views.Security.Profiles
{
    public partial class UserProfileManagementPage : BaseNavigationPage
    {
        public UserProfileManagementPage()
        {
            InitializeComponent();
        }


        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Each call builds a new panel instance, so no panel is shared between calls.
        /// </summary>
        public override BaseUserControl GetActionsPanel()
        {
            return new UserProfileManagementActions();
        }
    }
}
