using Ninject;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using WebSiteAdminTool.UI.Ioc;

namespace WebSiteAdminTool.UI.ViewModels.Base
{
    public abstract class BaseViewModel : ViewModelBase
    {
        private bool _isInitializing = false;

        public BaseViewModel() : base() { }

        /// <summary>
        /// Commands are created before default values and listeners, so a setter or a handler may
        /// use any command. IsInitializing is true meanwhile.
        /// </summary>
        protected void InitViewModel()
        {
            IsInitializing = true;

            InitializeCommands();
            SetDefaultValues();
            RegisterListeners();

            IsInitializing = false;
        }

        /// <summary>
        /// True while InitViewModel runs, so a setter can tell a default value from a user's
        /// change.
        /// </summary>
        public bool IsInitializing
        {
            get { return _isInitializing; }
            private set
            {
                _isInitializing = value;
                RaisePropertyChanged("IsInitializing");
            }
        }

        #region Initialization
        protected virtual void InitializeCommands() { }
        protected virtual void SetDefaultValues() { }
        protected virtual void LoadData() { }
        protected virtual void RegisterListeners() { }
        #endregion
    }
}
