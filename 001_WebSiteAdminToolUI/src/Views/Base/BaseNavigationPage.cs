using System.Windows.Controls;
using WebSiteAdminTool.UI.Utils.Interfaces;

namespace WebSiteAdminTool.UI.Views.Base
{
    /// <summary>
    /// Common base for the pages the shell's Frame shows. A page without actions keeps the null
    /// default, and the shell then shows EmptyActionsControl.
    /// </summary>
    public class BaseNavigationPage : Page, IRequireActionsPanel
    {
        public BaseNavigationPage() : base() {  }

        public virtual BaseUserControl GetActionsPanel()
        {
            return null;
        }
    }
}
