using System.Windows;
using WebSiteAdminTool.UI.Ioc;

namespace WebSiteAdminTool.UI
{
    public partial class App : Application
    {
        /// <summary>
        /// The views bind their view models through the "ViewModelLocator" resource. It is the
        /// locator of Factory, so the views and the code share its singletons, such as the users
        /// filter.
        /// </summary>
        public App()
        {
            this.Startup += this.Application_Startup;

            InitializeComponent();

            this.Resources.Add("ViewModelLocator", Factory.ViewModelLocator);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // The shell opens on the home page, which MainViewModel selects on creation.
            this.RootVisual = new MainPage();
        }
    }
}
