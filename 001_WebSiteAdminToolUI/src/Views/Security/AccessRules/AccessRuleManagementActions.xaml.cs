/*
 * Actions panel for the access rule page; its constructor only loads the XAML content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using WebSiteAdminTool.UI.Ioc;
using WebSiteAdminTool.UI.Utils.Commands;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Views.Security.AccessRules
{
    public partial class AccessRuleManagementActions : BaseUserControl
    {
        public AccessRuleManagementActions()
        {
            InitializeComponent();
        }
    }
}
