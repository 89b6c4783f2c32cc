using System;

namespace WebSiteAdminTool.UI.Services.ModalDialogs
{
    /// <summary>
    /// The window part a dialog view model needs, mainly Close, and the part the dialog service
    /// needs to show it: DataContext, Closed and Show.
    /// </summary>
    public interface IModalWindow
    {
        Object Title { get; set; }
        /// <summary>
        /// Null means the window closed without a result.
        /// </summary>
        bool? DialogResult { get; set; }

        event EventHandler Closed;

        void Show();

        object DataContext { get; set; }

        void Close();
    }
}
