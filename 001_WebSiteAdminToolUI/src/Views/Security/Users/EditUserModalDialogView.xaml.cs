/*
 * Child window for editing a user. It implements IModalWindow explicitly and forwards each
 * interface member to the matching ChildWindow member, so ModalDialogService can bind, show and
 * close it through the interface alone.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WebSiteAdminTool.UI.Services.ModalDialogs;

namespace WebSiteAdminTool.UI.Views.Security.Users
{
    public partial class EditUserModalDialogView : ChildWindow, IModalWindow
    {
        public EditUserModalDialogView()
        {
            InitializeComponent();
        }

        #region Explicit implementation

        object IModalWindow.Title
        {
            get { return base.Title; }
            set { base.Title = value; }
        }

        bool? IModalWindow.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        /// <summary>
        /// Handlers added through the interface attach to the ChildWindow Closed event, which
        /// ModalDialogService uses to invoke its close callback.
        /// </summary>
        event EventHandler IModalWindow.Closed
        {
            add { base.Closed += value; }
            remove { base.Closed -= value; }
        }

        void IModalWindow.Show()
        {
            base.Show();
        }

        object IModalWindow.DataContext
        {
            get { return base.DataContext; }
            set { base.DataContext = value; }
        }

        void IModalWindow.Close()
        {
            base.Close();
        }

        #endregion
    }
}
