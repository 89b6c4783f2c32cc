/*
 * Page for role management that only loads its XAML on construction and does nothing on
 * navigation.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using WebSiteAdminTool.UI.Ioc;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Views.Security.Roles
{
    public partial class RoleManagementPage : BaseNavigationPage
    {
        public RoleManagementPage()
        {
            InitializeComponent();
        }


        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Each call builds a new RoleManagementActionsPanel, so no panel instance is shared
        /// between calls.
        /// </summary>
        public override BaseUserControl GetActionsPanel()
        {
            return new RoleManagementActionsPanel();
        }
    }
}
