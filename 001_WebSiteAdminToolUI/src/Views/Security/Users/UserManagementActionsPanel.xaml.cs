/*
 * Code-behind that only loads the panel's XAML; behaviour comes from the markup and
 * BaseUserControl.
 */
using System.Windows.Controls;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Views.Security.Users
{
    public partial class UserManagementActionsPanel : BaseUserControl
    {
        public UserManagementActionsPanel()
        {
            InitializeComponent();
        }
    }
}
