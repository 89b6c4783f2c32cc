/*
 * Maps the generic message box contract onto System.Windows.MessageBox, converting the chosen
 * buttons on the way in and the pressed button back on the way out.
 */
using System.Windows;

namespace WebSiteAdminTool.UI.Services.MessageBoxes
{
    public class MessageBoxService : IMessageBoxService
    {
        #region Methods

        public GenericMessageBoxResult Show(string message, string caption, GenericMessageBoxButton buttons)
        {
            MessageBoxButton button = (buttons == GenericMessageBoxButton.Ok) ? MessageBoxButton.OK : MessageBoxButton.OKCancel;
            MessageBoxResult result = MessageBox.Show(message, caption, button);
            // Any result other than OK, including a box dismissed without pressing OK, is reported
            // as Cancel.
            return (result == MessageBoxResult.OK) ? GenericMessageBoxResult.Ok : GenericMessageBoxResult.Cancel;
        }

        public void Show(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButton.OK);
        }

        #endregion Methods
    }
}
