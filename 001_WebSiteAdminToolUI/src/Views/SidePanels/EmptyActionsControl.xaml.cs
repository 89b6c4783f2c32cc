/*
 * Code-behind that only loads the control's XAML and adds no behaviour of its own.
 */
using System.Windows.Controls;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Views.SidePanels
{
    public partial class EmptyActionsControl : BaseUserControl
    {
        public EmptyActionsControl()
        {
            InitializeComponent();
        }
    }
}
