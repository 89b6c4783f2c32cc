namespace WebSiteAdminTool.UI.Services.ModalDialogs
{
    /// <summary>
    /// The window part a dialog view model needs, mainly Close.
    /// </summary>
    public interface IModalWindow
    {
        void Close();
        bool? DialogResult { get; set; }
        object DataContext { get; set; }
    }
}
