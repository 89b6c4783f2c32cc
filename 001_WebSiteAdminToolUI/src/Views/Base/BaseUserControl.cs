/*
 * Common base type for the app's user controls; it adds nothing to UserControl.
 */
using System.Windows.Controls;

namespace WebSiteAdminTool.UI.Views.Base
{
    public class BaseUserControl : UserControl
    {
        public BaseUserControl() : base() {  }
    }
}
