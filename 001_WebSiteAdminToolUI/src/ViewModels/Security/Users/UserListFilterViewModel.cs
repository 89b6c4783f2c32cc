/*
 * Holds the user list filter: a search criterion chosen from a list and a text value. Applying the
 * filter only broadcasts CommandsEnum.UserListFilterApplied through MessageManager; the criterion
 * and text stay here as public properties. Choosing None disables the apply command and clears the
 * text, and outside initialization it first broadcasts the notification once.
 */
using System;
using System.Collections.Generic;
using WebSiteAdminTool.UI.MembershipService;
using WebSiteAdminTool.UI.Services.Messaging;
using WebSiteAdminTool.UI.Utils;
using WebSiteAdminTool.UI.Utils.Commands;
using System.Windows;
using WebSiteAdminTool.UI.ViewModels.Base;

namespace WebSiteAdminTool.UI.ViewModels.Security.Users
{
    public class UserListFilterViewModel : BaseViewModel
    {
        public UserListFilterViewModel()
        {
            InitViewModel();
        }

        //it inits the viewmodel calling the virtual methods SetDefaultValues and 
        //InitializeCommands, all of this not be defined until the view is loaded
        //into the mainpage...so we should reinvoke this from the mainpage when everything
        //is fully loaded


        protected override void SetDefaultValues()
        {
            base.SetDefaultValues();
            // Setting None goes through EnableFiltering(false), which uses FilterApplied, so the
            // command must already be created when this runs.
            SelectedFilterCriteria = ConstantsUserSearchCriteria.None;
            FilterCriteriaList = Extensions.GetValues<ConstantsUserSearchCriteria>();
            FilterValue = string.Empty;
        }

        protected override void InitializeCommands()
        {
            // The command parameter is ignored; executing it only sends the notification.
            _filterApplied = new GenericCommand(obj => MessageManager.Notify(CommandsEnum.UserListFilterApplied),
                                                        true);
            base.InitializeCommands();
        }

        private IEnumerable<ConstantsUserSearchCriteria> _filterCriteriaList = null;
       
        private ConstantsUserSearchCriteria _selectedFilterCriteria;
        public ConstantsUserSearchCriteria SelectedFilterCriteria
        {
            get { return _selectedFilterCriteria; }
            set
            {
                _selectedFilterCriteria = value;
                // None gives EnableFiltering(false); any other criterion gives
                // EnableFiltering(true), before the change is raised.
                EnableFiltering(!_selectedFilterCriteria.Equals(ConstantsUserSearchCriteria.None));
                RaisePropertyChanged("SelectedFilterCriteria");
            }
        }

        public IEnumerable<ConstantsUserSearchCriteria> FilterCriteriaList
        {
            get { return _filterCriteriaList; }
            private set
            {
                _filterCriteriaList = value;
                RaisePropertyChanged("FilterCriteriaList");
            }
        }

        private string _filterValue = null;
        public string FilterValue
        {
            get { return _filterValue; }
            set
            {
                _filterValue = value;
                RaisePropertyChanged("FilterValue");
            }
        }

        /// <summary>
        /// Disabling broadcasts once unless initializing, then clears the text; in both cases the
        /// command's enabled flag ends up equal to the argument, and enabling keeps the current
        /// text.
        /// </summary>
        private void EnableFiltering(bool enable)
        {
            if (!enable)
            {
                if (!IsInitializing)
                {
                    // Runs before FilterValue is cleared, so at broadcast time the criterion is
                    // already None while the text still holds its old value.
                    FilterApplied.Execute(null);
                }
                FilterValue = string.Empty;
            }
            FilterApplied.IsEnabled = enable;
        }

        private GenericCommand _filterApplied = null;        
        /// <summary>
        /// publishes a notification so it gets processed on the main viewmodel
        /// </summary>
        public GenericCommand FilterApplied
        {
            get { return _filterApplied; }
        }

    }


    
}
