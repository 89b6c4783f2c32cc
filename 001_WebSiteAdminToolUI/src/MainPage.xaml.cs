using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Navigation;
using WebSiteAdminTool.UI.Ioc;
using WebSiteAdminTool.UI.Utils.Interfaces;
using WebSiteAdminTool.UI.ViewModels;
using WebSiteAdminTool.UI.Views.Base;
using WebSiteAdminTool.UI.Views.SidePanels;

namespace WebSiteAdminTool.UI
{
    /// <summary>
    /// The shell: navigation links, the Frame that shows MainViewModel.SelectedPage, and beside it
    /// the actions panel of the page shown.
    /// </summary>
    public partial class MainPage : UserControl
    {
        private MainViewModel _viewModel = null;

        public MainPage()
        {
            InitializeComponent();

            // The same singleton as the DataContext set in XAML.
            _viewModel = Factory.ViewModelLocator.MainViewModel;
            _viewModel.PropertyChanged += ViewModel_PropertyChanged;

            ShowSelectedPage();
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ("SelectedPage" == e.PropertyName)
            {
                ShowSelectedPage();
            }
        }

        /// <summary>
        /// Source is set from here rather than bound, because the Frame also writes its Source
        /// itself, which would drop a one-way binding.
        /// </summary>
        private void ShowSelectedPage()
        {
            if (null != _viewModel.SelectedPage)
            {
                ContentFrame.Source = _viewModel.SelectedPage;
            }
        }

        /// <summary>
        /// A page that asks for no actions panel, or gives none, gets EmptyActionsControl.
        /// </summary>
        private void ContentFrame_Navigated(object sender, NavigationEventArgs e)
        {
            IRequireActionsPanel page = e.Content as IRequireActionsPanel;
            BaseUserControl actionsPanel = (null != page) ? page.GetActionsPanel() : null;

            ActionsPanelContainer.Content = actionsPanel ?? new EmptyActionsControl();
        }
    }
}
