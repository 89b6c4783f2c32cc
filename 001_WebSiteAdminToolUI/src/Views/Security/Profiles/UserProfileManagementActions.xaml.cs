/*
 * Code-behind that only loads the control's XAML; behaviour comes from the markup and
 * BaseUserControl.
 */
using System.Windows.Controls;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Views.Security.Profiles
{
    public partial class UserProfileManagementActions : BaseUserControl
    {
        public UserProfileManagementActions()
        {
            InitializeComponent();
        }
    }
}
