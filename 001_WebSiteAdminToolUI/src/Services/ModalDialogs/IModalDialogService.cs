/*
 * Defines how to show a view as a modal dialog bound to a dialog view model, with an optional
 * callback that receives that view model on close.
 */
using System;
using WebSiteAdminTool.UI.ViewModels.Base;

namespace WebSiteAdminTool.UI.Services.ModalDialogs
{
    public interface IModalDialogService
    {
        void ShowDialog<TViewModel>(IModalWindow view, TViewModel viewModel, Action<TViewModel> onDialogClose) where TViewModel : BaseDialogViewModel;
        void ShowDialog<TViewModel>(IModalWindow view, TViewModel viewModel) where TViewModel : BaseDialogViewModel;
    }
}
