/*
 * Holds one lazily created instance each of ServiceLocator, ViewModelLocator and ViewLocator in
 * static fields. Each property creates its locator on the first read and returns that same
 * instance on every later read, so the locators and their bindings live as long as the static
 * class does.
 */
namespace WebSiteAdminTool.UI.Ioc
{
    /// <summary>
    /// Simple IOC factory class.
    /// Singletons are kept alive  with static variables
    /// </summary>
    public static class Factory
    {
        private static ServiceLocator _serviceLocator = null;
        public static ServiceLocator ServiceLocator
        {
            get { if (null == _serviceLocator) _serviceLocator = new ServiceLocator(); return _serviceLocator; }
        }

        private static ViewModelLocator _viewModelLocator = null;
        public static ViewModelLocator ViewModelLocator
        {
            get { if (null == _viewModelLocator) _viewModelLocator = new ViewModelLocator(); return _viewModelLocator; }
        }

        private static ViewLocator _viewLocator = null;
        public static ViewLocator ViewLocator
        {
            get { if (null == _viewLocator) _viewLocator = new ViewLocator(); return _viewLocator; }
        }
    }
}
