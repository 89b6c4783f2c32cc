/*
 * Code-behind for the role management actions panel, a BaseUserControl whose constructor only
 * loads its XAML content through InitializeComponent.
 */
using WebSiteAdminTool.UI.Ioc;
using WebSiteAdminTool.UI.Services.ModalDialogs;
using WebSiteAdminTool.UI.ViewModels.Security.Roles;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Views.Security.Roles
{
    public partial class RoleManagementActionsPanel : BaseUserControl
    {
        #region Constructors

        public RoleManagementActionsPanel()
        {
            InitializeComponent();
        }

        #endregion

    }
}
