/*
 * Hides modal message boxes behind button and result enums that do not depend on the UI message
 * box API.
 */
namespace WebSiteAdminTool.UI.Services.MessageBoxes
{
    public enum GenericMessageBoxResult
    {
        Ok,
        Cancel
    }

    public enum GenericMessageBoxButton
    {
        Ok,
        OkCancel
    }

    public interface IMessageBoxService
    {
        GenericMessageBoxResult Show(string message, string caption, GenericMessageBoxButton buttons);
        void Show(string message, string caption);
    }
}
