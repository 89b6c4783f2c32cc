/*
 * Lets a component expose the navigation service it uses.
 */
namespace WebSiteAdminTool.UI.Services.Navigation
{
    public interface INavigable
    {
        INavigationService NavigationService { get; }
    }
}
