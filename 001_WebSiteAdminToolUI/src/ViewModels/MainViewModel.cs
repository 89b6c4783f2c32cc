/*
 * Keeps the shell's navigation history as a list of page Uris with a cursor, and exposes the
 * current entry as SelectedPage. Navigation and back requests arrive as messages through
 * MessageManager. Navigating forward trims entries past the cursor before appending, while going
 * back only moves the cursor. Each change raises PropertyChanged for SelectedPage so that bindings
 * read the new page.
 */
using System;
using System.Windows.Browser;
using System.Collections.Generic;
using WebSiteAdminTool.UI.ViewModels.Base;
using WebSiteAdminTool.UI.Views;
using WebSiteAdminTool.UI.Services.Navigation.Messages;
using WebSiteAdminTool.UI.Services.Messaging;

namespace WebSiteAdminTool.UI.ViewModels
{
    public class MainViewModel : BaseNavigableViewModel
    {
        #region Attributes

        private List<Uri> _navigationHistory = null;
        /// <summary>
        /// Cursor into the history; -1 means no page yet, so SelectedPage returns null.
        /// </summary>
        private int _selectedUriIndex = -1;

        #endregion Attributes

        #region Constructors

        public MainViewModel()
            : base()
        {
            this.InitViewModel();
        }

        #endregion Constructors

        #region Methods

        protected override void RegisterListeners()
        {
            MessageManager.RegisterListener<NavigationMessage<Uri>>(this, (message) => NavigateTo(message.Content));
            MessageManager.RegisterListener<NavigateBackMessage<bool>>(this, (message) => NavigateBack(message.Content));

            base.RegisterListeners();
        }

        /// <summary>
        /// The list is created before the first NavigateTo, which would throw on a null list; the
        /// Home page becomes entry 0 with the cursor at 0.
        /// </summary>
        protected override void SetDefaultValues()
        {
            base.SetDefaultValues();
            this._navigationHistory = new List<Uri>();
            this.NavigateTo(NavigationService.GetPageUri<HomePage>());
        }

        #endregion Methods

        #region Important PropteryChanged Notification(s)

        public Uri SelectedPage
        {
            get
            {
                if (this._selectedUriIndex >= 0 && this._navigationHistory.Count > this._selectedUriIndex)
                    return this._navigationHistory[this._selectedUriIndex];
                else
                    return null;
            }
        }

        public void NavigateTo(Uri pageUrl)
        {
            // Entries after the current page are dropped first, as after going back: going back
            // from A to Home then to page X leaves [Home, X] selected at index 1.
            this._navigationHistory.RemoveRange(this._selectedUriIndex + 1, this._navigationHistory.Count - this._selectedUriIndex - 1);
            this._navigationHistory.Add(pageUrl);
            this._selectedUriIndex = this._navigationHistory.Count - 1;
            RaisePropertyChanged("SelectedPage");
        }

        private void NavigateBack(bool navigate)
        {
            // Stops at index 0, so the first page stays selected. Entries past the cursor stay in
            // the list until the next NavigateTo removes them.
            if (navigate && this._selectedUriIndex > 0)
            {
                this._selectedUriIndex--;
                RaisePropertyChanged("SelectedPage");
            }
        }

        #endregion Important PropteryChanged Notification(s)
    }
}
