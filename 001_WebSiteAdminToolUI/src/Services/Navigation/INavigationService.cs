/*
 * Exposes bindable commands for going back, going home and opening each main page. It also offers
 * GetPageUri, which maps a navigation page type to its relative XAML address.
 */
using System;
using System.Windows.Input;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Services.Navigation
{
    public interface INavigationService
    {
        ICommand NavigateBackCommand { get; }
        ICommand NavigateHomeCommand { get; }
        ICommand NavigateToAboutCommand { get; }

        ICommand NavigateToUserManagementCommand { get; }
        ICommand NavigateToRoleManagementCommand { get; }
        ICommand NavigateToUserProfileManagementCommand { get; }
        ICommand NavigateToAccessRuleManagementCommand { get; }

        Uri GetPageUri<T>() where T : BaseNavigationPage;
    }
}
