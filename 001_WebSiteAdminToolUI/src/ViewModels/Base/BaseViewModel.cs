using Ninject;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using WebSiteAdminTool.UI.Ioc;

namespace WebSiteAdminTool.UI.ViewModels.Base
{
    public abstract class BaseViewModel : ViewModelBase
    {
        public BaseViewModel() : base() { }

        /// <summary>
        /// Commands are created before listeners, so a handler may use any command.
        /// </summary>
        protected void InitViewModel()
        {
            InitializeCommands();
            RegisterListeners();
        }

        #region Initialization
        protected virtual void InitializeCommands() { }
        protected virtual void LoadData() { }
        protected virtual void RegisterListeners() { }
        #endregion
    }
}
