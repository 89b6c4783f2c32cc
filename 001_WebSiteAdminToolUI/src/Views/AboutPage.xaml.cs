using System.Windows.Controls;
using System.Windows.Navigation;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Views
{
    public partial class AboutPage : BaseNavigationPage
    {
        /// <summary>
        /// Navigation needs no setup here, and the page has no actions panel.
        /// </summary>
        public AboutPage()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
    }
}
