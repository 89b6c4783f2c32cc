using System.ComponentModel;
using WebSiteAdminTool.UI.Services.ModalDialogs;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Services.Messaging.DataManipulationMessages;
using WebSiteAdminTool.UI.Utils;
using WebSiteAdminTool.UI.Utils.Commands;

namespace WebSiteAdminTool.UI.ViewModels.Base
{
    /// <summary>
    /// Base for modal edit dialogs. Save calls DoSave, cancel closes the window, and a successful
    /// save broadcasts the entity before closing.
    /// </summary>
    public abstract class BaseDialogViewModel : BaseViewModel 
    {
        private GenericCommand _saveCommand;
        private GenericCommand _cancelEditCommand;

        private DialogMode _mode = DialogMode.New;
        private IModalWindow _dialog = null;

        public BaseDialogViewModel() 
        {
            // Both commands start enabled; subclasses switch saving off through CanSave.
            _saveCommand = new GenericCommand(SaveData, true);
            _cancelEditCommand = new GenericCommand(CloseDialog, true);

            // Commands exist before InitViewModel runs the virtual hooks in derived classes.
            InitViewModel(); 
        }

        #region Commands
        public GenericCommand SaveCommand { get { return _saveCommand; } } 
        public GenericCommand CancelEditCommand { get { return _cancelEditCommand; } }
        #endregion

        #region Properties
        public DialogMode Mode { get { return _mode; } set { _mode = value; } }

        /// <summary>
        /// Write-only; it must be set before cancel or a successful save, because CloseDialog calls
        /// _dialog.Close().
        /// </summary>
        public IModalWindow Dialog { set { _dialog = value; } }
        public virtual string DialogTitle { get { return "Title not set";  } }
        #endregion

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
            DoSave();
        }

        private void CloseDialog(object data = null)
        {
            _dialog.Close();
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
        /// DataObjectUpdated&lt;T&gt;. On failure or a null entity the dialog stays open.
        /// </summary>
        protected void SaveCompleted<T>(AsyncCompletedEventArgs e,  T savedEntity)
        {
            if (e.IsServiceCallSuccessfull() && null != savedEntity)
            {

                if(Mode == DialogMode.New)
                    MessageManager.SendMessage(new DataObjectCreated<T>(savedEntity));

                if(Mode == DialogMode.Edit)
                    MessageManager.SendMessage(new DataObjectUpdated<T>(savedEntity));

                CloseDialog();
            }
        }
        #endregion
    }
}
