/*
 * Implemented by views that supply their own actions panel as a user control.
 */
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Utils.Interfaces
{
    public interface IRequireActionsPanel
    {
        BaseUserControl GetActionsPanel();
    }
}
