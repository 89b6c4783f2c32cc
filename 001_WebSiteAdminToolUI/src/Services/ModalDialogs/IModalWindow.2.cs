using System;

namespace WebSiteAdminTool.UI.Services.ModalDialogs
{
    public interface IModalWindow
    {
        Object Title { get; set; }
        /// <summary>
        /// Null means the window closed without a result.
        /// </summary>
        Nullable<bool> DialogResult { get; set; }

        event EventHandler Closed;

        void Show();

        Object DataContext { get; set; }

        void Close();
    }
}
