using System;
using System.ComponentModel;
using WebSiteAdminTool.Common.Interfaces;
using WebSiteAdminTool.UI.Services.ModalDialogs;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Services.Messaging.DataManipulationMessages;
using WebSiteAdminTool.UI.Services.Navigation.Messages;
using WebSiteAdminTool.UI.Utils;
using WebSiteAdminTool.UI.Utils.Commands;

namespace WebSiteAdminTool.UI.ViewModels.Base
{
    /// <summary>
    /// New means the dialog creates an item; Edit means it updates one.
    /// </summary>
    public enum DialogMode { New, Edit }

    /// <summary>
    /// Base for modal edit dialogs. Save calls DoSave, cancel closes the window, and a successful
    /// save broadcasts the entity before closing.
    /// </summary>
    public abstract class BaseDialogViewModel : BaseNavigableViewModel 
    {
        #region Attributes

        private GenericCommand _saveCommand;
        private GenericCommand _cancelEditCommand;
        private GenericCommand _cancelCommand;

        private bool _dialogResult = false;
        private string _errorMessage = String.Empty;
        private DialogMode _mode = DialogMode.New;
        private IModalWindow _dialog = null;

        #endregion Attributes

        #region Constructors

        public BaseDialogViewModel() 
        {
            // Both commands start enabled; subclasses switch saving off through CanSave.
            // SaveCommand leaves the outcome to DoSave, which reports it through SaveCompleted.
            _saveCommand = new GenericCommand(SaveData, true);
            _cancelEditCommand = new GenericCommand(CloseDialog, true);
            _cancelCommand = new GenericCommand(arg => DoCancel(), true);

            // Commands exist before InitViewModel runs the virtual hooks in derived classes, so
            // each derived dialog gets its commands and listeners on construction.
            InitViewModel(); 
        }

        #endregion Constructors

        #region Commands
        public GenericCommand SaveCommand { get { return _saveCommand; } } 
        public GenericCommand CancelEditCommand { get { return _cancelEditCommand; } }
        /// <summary>
        /// Cancel as back: goes back one page rather than closing the window.
        /// </summary>
        public GenericCommand CancelCommand { get { return _cancelCommand; } }
        #endregion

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

        /// <summary>
        /// Write-only; it must be set before cancel or a successful save, because CloseDialog calls
        /// _dialog.Close().
        /// </summary>
        public IModalWindow Dialog { set { _dialog = value; } }
        public virtual string DialogTitle { get { return "Title not set";  } }
        #endregion Properties

        #region Utils
        protected virtual bool CanSave 
        {
            get { return _saveCommand.IsEnabled; }
            set { _saveCommand.IsEnabled = value; }
        }
        #endregion

        #region Commands methods
        private void SaveData(object data)
        {
            // A new attempt clears the message of the last failed one.
            ErrorMessage = String.Empty;
            DoSave();
        }

        private void CloseDialog(object data = null)
        {
            _dialog.Close();
        }

        private void DoCancel()
        {
            // Cancel goes back one page rather than closing a window.
            MessageManager.SendMessage<NavigateBackMessage<bool>>(new NavigateBackMessage<bool>(true, this, null));
        }
        #endregion


        #region Save
        protected virtual void DoSave()
        {
        }
        #endregion


        #region Utils
        /// <summary>
        /// Mode picks the message: New sends DataObjectCreated&lt;T&gt;, Edit sends
        /// DataObjectUpdated&lt;T&gt;; DialogResult turns true and the dialog closes. On failure,
        /// a cancelled call or a null entity the dialog stays open, DialogResult stays false and
        /// ErrorMessage tells what failed.
        /// </summary>
        protected virtual void SaveCompleted<T>(AsyncCompletedEventArgs e,  T savedEntity) where T : IIdentifiable
        {
            if (e.IsServiceCallSuccessfull() && null != savedEntity)
            {
                this.DialogResult = true;

                if(Mode == DialogMode.New)
                    MessageManager.SendMessage(new DataObjectCreated<T>(savedEntity));

                if(Mode == DialogMode.Edit)
                    MessageManager.SendMessage(new DataObjectUpdated<T>(savedEntity));

                CloseDialog();
            }
            else
            {
                string errText = "create";
                if (this.Mode == DialogMode.Edit)
                {
                    errText = "update";
                }
                // The item is named after the entity type: UserData gives "user", RoleData "role".
                // In Edit mode of a role this reads "Error occurred while trying to [update] this
                // role." followed by a new line and "Please try again later...".
                string itemText = typeof(T).Name.Replace("Data", String.Empty).ToLowerInvariant();
                this.ErrorMessage = String.Format("Error occurred while trying to [{1}] this {2}.{0}Please try again later...", System.Environment.NewLine, errText, itemText);
                this.DialogResult = false;
            }
        }
        #endregion
    }
}
