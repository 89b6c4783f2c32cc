/*
 * Opens a modal dialog view bound to its dialog view model. The view model becomes the view's
 * DataContext and receives the view as its Dialog before Show is called. An optional callback
 * receives that same view model when the window closes.
 */
using System;
using WebSiteAdminTool.UI.ViewModels.Base;

namespace WebSiteAdminTool.UI.Services.ModalDialogs
{
    public class ModalDialogService : IModalDialogService
    {
        public void ShowDialog<TViewModel>(IModalWindow view, TViewModel viewModel, Action<TViewModel> onDialogClose) where TViewModel : BaseDialogViewModel
        {
            view.DataContext = viewModel;
            viewModel.Dialog = view;

            if (null != onDialogClose)
            {
                // The handler is attached before Show, and the lambda captures viewModel, so the
                // callback gets the same instance the view was bound to.
                view.Closed += (sender, e) => onDialogClose(viewModel);
            }

            view.Show();

        }

        public void ShowDialog<TViewModel>(IModalWindow view, TViewModel viewModel) where TViewModel : BaseDialogViewModel
        {
            ShowDialog(view, viewModel, null);
        }
    }
}
