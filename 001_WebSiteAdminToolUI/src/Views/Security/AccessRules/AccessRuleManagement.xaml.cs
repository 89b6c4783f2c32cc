/*
 * Page for access rules: the constructor loads its XAML, navigating to it does nothing extra, and
 * each GetActionsPanel call returns a new AccessRuleManagementActions panel.
 */
using System.Windows;
using System.Windows.Controls;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Views.Security.AccessRules
{
    public partial class AccessRuleManagement : BaseNavigationPage
    {
        public AccessRuleManagement()
        {
            InitializeComponent();
        }


        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        public override BaseUserControl GetActionsPanel()
        {
            return new AccessRuleManagementActions();
        }
    }
}
