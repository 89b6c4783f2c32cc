using System;
using System.ComponentModel;
using WebSiteAdminTool.Common.Interfaces;
using WebSiteAdminTool.Common.Utils;

using WebSiteAdminTool.UI.Services.Navigation.Messages;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Services.Navigation;
using WebSiteAdminTool.UI.Utils.Commands;
using WebSiteAdminTool.UI.Utils;

namespace WebSiteAdminTool.UI.ViewModels.Base
{
    /// <summary>
    /// New means the dialog creates an item; Edit means it updates one.
    /// </summary>
    public enum DialogMode { New, Edit }

    public abstract class BaseDialogViewModel : BaseNavigableViewModel
    {
        #region Attributes

        private bool _dialogResult = false;
        private string _errorMessage = String.Empty;
        private DialogMode _mode = DialogMode.New;

        #endregion Attributes

        #region Constructors

        public BaseDialogViewModel()
        {
            // The base initialisation runs here, so each derived dialog gets its commands and
            // listeners on construction.
            base.InitViewModel();
        }

        #endregion Constructors

        #region Properties

        public bool DialogResult
        {
            get
            {
                return this._dialogResult;
            }
            set
            {
                if (this._dialogResult != value)
                {
                    this._dialogResult = value;
                    this.RaisePropertyChanged("DialogResult");
                }
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                if (this._errorMessage != value)
                {
                    this._errorMessage = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }

        public DialogMode Mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                if (this._mode != value)
                {
                    this._mode = value;
                    this.RaisePropertyChanged("Mode");
                }
            }
        }

        public abstract string DialogTitle { get; }
        
        #endregion Properties

        #region Methods

        protected override void InitCommands()
        {
            // SaveCommand leaves the outcome to DoSave, which reports it through SaveCompleted.
            SaveCommand = new GenericCommand(arg => DoSave());
            CancelCommand = new GenericCommand(arg => DoCancel());
        }

        /// <summary>
        /// Sets DialogResult true on success. On error it sets ErrorMessage and leaves DialogResult
        /// false, and the message wording always says "role". Cancellation is not checked, and
        /// enttity is not read.
        /// </summary>
        protected virtual void SaveCompleted<TResult>(AsyncCompletedEventArgs e, TResult enttity) where TResult : IIdentifiable
        {
            if (null == e.Error)
            {
                this.DialogResult = true;
            }
            else
            {
                string errText = "create";
                if (this.Mode == DialogMode.Edit)
                {
                    errText = "update";
                }
                // In Edit mode this reads "Error occurred while trying to [update] this role."
                // followed by a new line and "Please try again later...".
                this.ErrorMessage = String.Format("Error occurred while trying to [{1}] this role.{0}Please try again later...", System.Environment.NewLine, errText);
                this.DialogResult = false;
            }
        }

        #region Commands

        protected abstract void DoSave();

        private void DoCancel()
        {
            // Cancel goes back one page rather than closing a window.
            MessageManager.SendMessage<NavigateBackMessage<bool>>(new NavigateBackMessage<bool>(true, this, null));
        }

        #endregion Commands

        #endregion Methods
    }
}
