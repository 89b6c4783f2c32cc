using System.ComponentModel;
using WebSiteAdminTool.UI.Ioc;
using WebSiteAdminTool.UI.Services.Navigation;

namespace WebSiteAdminTool.UI.ViewModels.Base
{
    /// <summary>
    /// Base for view models that reach pages through the navigation service. LoadData runs once,
    /// when InitViewModel has finished, so commands, default values and listeners exist before
    /// any data is asked for.
    /// </summary>
    public abstract class BaseNavigableViewModel : BaseViewModel, INavigable
    {
        public BaseNavigableViewModel() : base()
        {
            this.PropertyChanged += OnInitialized;
        }

        /// <summary>
        /// Each access resolves again through the ServiceLocator, whose binding is a singleton.
        /// </summary>
        public INavigationService NavigationService
        {
            get { return Factory.ServiceLocator.NavigationService; }
        }

        private void OnInitialized(object sender, PropertyChangedEventArgs e)
        {
            // IsInitializing turns false at the end of InitViewModel; the handler then removes
            // itself, so LoadData is called from here only once.
            if ("IsInitializing" == e.PropertyName && !IsInitializing)
            {
                this.PropertyChanged -= OnInitialized;
                LoadData();
            }
        }
    }
}
