/*
 * A role dialog window that exposes its ChildWindow members through IModalWindow, so code that
 * holds only the interface can show, close and bind it. Each interface member forwards straight to
 * the matching base member.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WebSiteAdminTool.UI.Services.ModalDialogs;

namespace WebSiteAdminTool.UI.Views.Security.Roles
{
    public partial class ManageRoleModalDialogView : ChildWindow, IModalWindow
    {
        public ManageRoleModalDialogView()
        {
            InitializeComponent();
        }

        #region IModalWindow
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
        /// Handlers added through the interface subscribe to the base Closed event itself, so they
        /// get the window as sender.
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
