using System.Windows.Controls;
using System.Windows.Navigation;
using WebSiteAdminTool.UI.Views.Base;

namespace WebSiteAdminTool.UI.Views
{
    public partial class HomePage : BaseNavigationPage
    {
        /// <summary>
        /// Navigation needs no setup here, so OnNavigatedTo is left empty.
        /// </summary>
        public HomePage()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
    }
}
