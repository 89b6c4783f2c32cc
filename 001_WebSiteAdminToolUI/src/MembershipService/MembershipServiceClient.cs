namespace WebSiteAdminTool.UI.MembershipService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MembershipServiceClient : System.ServiceModel.ClientBase<IMembershipService>, IMembershipService {
        private System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate onBeginGetUsersDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate onEndGetUsersDelegate;
        
        private System.Threading.SendOrPostCallback onGetUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate onBeginValidateUserDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate onEndValidateUserDelegate;
        
        private System.Threading.SendOrPostCallback onValidateUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate onBeginGenerateValidPasswordDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate onEndGenerateValidPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onGenerateValidPasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate onBeginResetPasswordDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate onEndResetPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onResetPasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate onBeginGetNumberOfUsersOnlineDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate onEndGetNumberOfUsersOnlineDelegate;
        
        private System.Threading.SendOrPostCallback onGetNumberOfUsersOnlineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate onBeginGetPasswordConstraintsDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate onEndGetPasswordConstraintsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPasswordConstraintsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate onBeginCreateUserDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate onEndCreateUserDelegate;
        
        private System.Threading.SendOrPostCallback onCreateUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate onBeginUpdateUserDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate onEndUpdateUserDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate onBeginRemoveUserDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate onEndRemoveUserDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public MembershipServiceClient() {
        }
        
        public MembershipServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MembershipServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MembershipServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MembershipServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieC" +
                            "ontainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetUsersCompletedEventArgs> GetUsersCompleted;
        
        public event System.EventHandler<ValidateUserCompletedEventArgs> ValidateUserCompleted;
        
        public event System.EventHandler<GenerateValidPasswordCompletedEventArgs> GenerateValidPasswordCompleted;
        
        public event System.EventHandler<ResetPasswordCompletedEventArgs> ResetPasswordCompleted;
        
        public event System.EventHandler<GetNumberOfUsersOnlineCompletedEventArgs> GetNumberOfUsersOnlineCompleted;
        
        public event System.EventHandler<GetPasswordConstraintsCompletedEventArgs> GetPasswordConstraintsCompleted;
        
        public event System.EventHandler<CreateUserCompletedEventArgs> CreateUserCompleted;
        
        public event System.EventHandler<UpdateUserCompletedEventArgs> UpdateUserCompleted;
        
        public event System.EventHandler<RemoveUserCompletedEventArgs> RemoveUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMembershipService.BeginGetUsers(ConstantsUserSearchCriteria searchBy, string value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUsers(searchBy, value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<UserData> IMembershipService.EndGetUsers(System.IAsyncResult result) {
            return base.Channel.EndGetUsers(result);
        }
        
        private System.IAsyncResult OnBeginGetUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ConstantsUserSearchCriteria searchBy = ((ConstantsUserSearchCriteria)(inValues[0]));
            string value = ((string)(inValues[1]));
            return ((IMembershipService)(this)).BeginGetUsers(searchBy, value, callback, asyncState);
        }
        
        private object[] OnEndGetUsers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<UserData> retVal = ((IMembershipService)(this)).EndGetUsers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUsersCompleted(object state) {
            if ((this.GetUsersCompleted != null)) {
                System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUsersCompleted(this, new GetUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUsersAsync(ConstantsUserSearchCriteria searchBy, string value) {
            this.GetUsersAsync(searchBy, value, null);
        }
        
        public void GetUsersAsync(ConstantsUserSearchCriteria searchBy, string value, object userState) {
            if ((this.onBeginGetUsersDelegate == null)) {
                this.onBeginGetUsersDelegate = new System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate(OnBeginGetUsers);
            }
            if ((this.onEndGetUsersDelegate == null)) {
                this.onEndGetUsersDelegate = new System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate(OnEndGetUsers);
            }
            if ((this.onGetUsersCompletedDelegate == null)) {
                this.onGetUsersCompletedDelegate = new System.Threading.SendOrPostCallback(OnGetUsersCompleted);
            }
            base.InvokeAsync(this.onBeginGetUsersDelegate, new object[] {
                        searchBy,
                        value}, this.onEndGetUsersDelegate, this.onGetUsersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMembershipService.BeginValidateUser(string userName, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateUser(userName, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMembershipService.EndValidateUser(System.IAsyncResult result) {
            return base.Channel.EndValidateUser(result);
        }
        
        private System.IAsyncResult OnBeginValidateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((IMembershipService)(this)).BeginValidateUser(userName, password, callback, asyncState);
        }
        
        private object[] OnEndValidateUser(System.IAsyncResult result) {
            bool retVal = ((IMembershipService)(this)).EndValidateUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateUserCompleted(object state) {
            if ((this.ValidateUserCompleted != null)) {
                System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateUserCompleted(this, new ValidateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateUserAsync(string userName, string password) {
            this.ValidateUserAsync(userName, password, null);
        }
        
        public void ValidateUserAsync(string userName, string password, object userState) {
            if ((this.onBeginValidateUserDelegate == null)) {
                this.onBeginValidateUserDelegate = new System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate(OnBeginValidateUser);
            }
            if ((this.onEndValidateUserDelegate == null)) {
                this.onEndValidateUserDelegate = new System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate(OnEndValidateUser);
            }
            if ((this.onValidateUserCompletedDelegate == null)) {
                this.onValidateUserCompletedDelegate = new System.Threading.SendOrPostCallback(OnValidateUserCompleted);
            }
            base.InvokeAsync(this.onBeginValidateUserDelegate, new object[] {
                        userName,
                        password}, this.onEndValidateUserDelegate, this.onValidateUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMembershipService.BeginGenerateValidPassword(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateValidPassword(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMembershipService.EndGenerateValidPassword(System.IAsyncResult result) {
            return base.Channel.EndGenerateValidPassword(result);
        }
        
        private System.IAsyncResult OnBeginGenerateValidPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMembershipService)(this)).BeginGenerateValidPassword(callback, asyncState);
        }
        
        private object[] OnEndGenerateValidPassword(System.IAsyncResult result) {
            string retVal = ((IMembershipService)(this)).EndGenerateValidPassword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGenerateValidPasswordCompleted(object state) {
            if ((this.GenerateValidPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs)(state));
                this.GenerateValidPasswordCompleted(this, new GenerateValidPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateValidPasswordAsync() {
            this.GenerateValidPasswordAsync(null);
        }
        
        public void GenerateValidPasswordAsync(object userState) {
            if ((this.onBeginGenerateValidPasswordDelegate == null)) {
                this.onBeginGenerateValidPasswordDelegate = new System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate(OnBeginGenerateValidPassword);
            }
            if ((this.onEndGenerateValidPasswordDelegate == null)) {
                this.onEndGenerateValidPasswordDelegate = new System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate(OnEndGenerateValidPassword);
            }
            if ((this.onGenerateValidPasswordCompletedDelegate == null)) {
                this.onGenerateValidPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(OnGenerateValidPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateValidPasswordDelegate, null, this.onEndGenerateValidPasswordDelegate, this.onGenerateValidPasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMembershipService.BeginResetPassword(object userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetPassword(userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMembershipService.EndResetPassword(System.IAsyncResult result) {
            return base.Channel.EndResetPassword(result);
        }
        
        private System.IAsyncResult OnBeginResetPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            object userId = ((object)(inValues[0]));
            return ((IMembershipService)(this)).BeginResetPassword(userId, callback, asyncState);
        }
        
        private object[] OnEndResetPassword(System.IAsyncResult result) {
            string retVal = ((IMembershipService)(this)).EndResetPassword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnResetPasswordCompleted(object state) {
            if ((this.ResetPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs)(state));
                this.ResetPasswordCompleted(this, new ResetPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ResetPasswordAsync(object userId) {
            this.ResetPasswordAsync(userId, null);
        }
        
        public void ResetPasswordAsync(object userId, object userState) {
            if ((this.onBeginResetPasswordDelegate == null)) {
                this.onBeginResetPasswordDelegate = new System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate(OnBeginResetPassword);
            }
            if ((this.onEndResetPasswordDelegate == null)) {
                this.onEndResetPasswordDelegate = new System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate(OnEndResetPassword);
            }
            if ((this.onResetPasswordCompletedDelegate == null)) {
                this.onResetPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(OnResetPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginResetPasswordDelegate, new object[] {
                        userId}, this.onEndResetPasswordDelegate, this.onResetPasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMembershipService.BeginGetNumberOfUsersOnline(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNumberOfUsersOnline(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IMembershipService.EndGetNumberOfUsersOnline(System.IAsyncResult result) {
            return base.Channel.EndGetNumberOfUsersOnline(result);
        }
        
        private System.IAsyncResult OnBeginGetNumberOfUsersOnline(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMembershipService)(this)).BeginGetNumberOfUsersOnline(callback, asyncState);
        }
        
        private object[] OnEndGetNumberOfUsersOnline(System.IAsyncResult result) {
            int retVal = ((IMembershipService)(this)).EndGetNumberOfUsersOnline(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNumberOfUsersOnlineCompleted(object state) {
            if ((this.GetNumberOfUsersOnlineCompleted != null)) {
                System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNumberOfUsersOnlineCompleted(this, new GetNumberOfUsersOnlineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNumberOfUsersOnlineAsync() {
            this.GetNumberOfUsersOnlineAsync(null);
        }
        
        public void GetNumberOfUsersOnlineAsync(object userState) {
            if ((this.onBeginGetNumberOfUsersOnlineDelegate == null)) {
                this.onBeginGetNumberOfUsersOnlineDelegate = new System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate(OnBeginGetNumberOfUsersOnline);
            }
            if ((this.onEndGetNumberOfUsersOnlineDelegate == null)) {
                this.onEndGetNumberOfUsersOnlineDelegate = new System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate(OnEndGetNumberOfUsersOnline);
            }
            if ((this.onGetNumberOfUsersOnlineCompletedDelegate == null)) {
                this.onGetNumberOfUsersOnlineCompletedDelegate = new System.Threading.SendOrPostCallback(OnGetNumberOfUsersOnlineCompleted);
            }
            base.InvokeAsync(this.onBeginGetNumberOfUsersOnlineDelegate, null, this.onEndGetNumberOfUsersOnlineDelegate, this.onGetNumberOfUsersOnlineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMembershipService.BeginGetPasswordConstraints(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordConstraints(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserPasswordConstraintsData IMembershipService.EndGetPasswordConstraints(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordConstraints(result);
        }
        
        private System.IAsyncResult OnBeginGetPasswordConstraints(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMembershipService)(this)).BeginGetPasswordConstraints(callback, asyncState);
        }
        
        private object[] OnEndGetPasswordConstraints(System.IAsyncResult result) {
            UserPasswordConstraintsData retVal = ((IMembershipService)(this)).EndGetPasswordConstraints(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPasswordConstraintsCompleted(object state) {
            if ((this.GetPasswordConstraintsCompleted != null)) {
                System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPasswordConstraintsCompleted(this, new GetPasswordConstraintsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPasswordConstraintsAsync() {
            this.GetPasswordConstraintsAsync(null);
        }
        
        public void GetPasswordConstraintsAsync(object userState) {
            if ((this.onBeginGetPasswordConstraintsDelegate == null)) {
                this.onBeginGetPasswordConstraintsDelegate = new System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate(OnBeginGetPasswordConstraints);
            }
            if ((this.onEndGetPasswordConstraintsDelegate == null)) {
                this.onEndGetPasswordConstraintsDelegate = new System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate(OnEndGetPasswordConstraints);
            }
            if ((this.onGetPasswordConstraintsCompletedDelegate == null)) {
                this.onGetPasswordConstraintsCompletedDelegate = new System.Threading.SendOrPostCallback(OnGetPasswordConstraintsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPasswordConstraintsDelegate, null, this.onEndGetPasswordConstraintsDelegate, this.onGetPasswordConstraintsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMembershipService.BeginCreateUser(UserData user, string password, string passwordAnswer, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateUser(user, password, passwordAnswer, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserData IMembershipService.EndCreateUser(System.IAsyncResult result) {
            return base.Channel.EndCreateUser(result);
        }
        
        private System.IAsyncResult OnBeginCreateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserData user = ((UserData)(inValues[0]));
            string password = ((string)(inValues[1]));
            string passwordAnswer = ((string)(inValues[2]));
            return ((IMembershipService)(this)).BeginCreateUser(user, password, passwordAnswer, callback, asyncState);
        }
        
        private object[] OnEndCreateUser(System.IAsyncResult result) {
            UserData retVal = ((IMembershipService)(this)).EndCreateUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateUserCompleted(object state) {
            if ((this.CreateUserCompleted != null)) {
                System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateUserCompleted(this, new CreateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateUserAsync(UserData user, string password, string passwordAnswer) {
            this.CreateUserAsync(user, password, passwordAnswer, null);
        }
        
        public void CreateUserAsync(UserData user, string password, string passwordAnswer, object userState) {
            if ((this.onBeginCreateUserDelegate == null)) {
                this.onBeginCreateUserDelegate = new System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate(OnBeginCreateUser);
            }
            if ((this.onEndCreateUserDelegate == null)) {
                this.onEndCreateUserDelegate = new System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate(OnEndCreateUser);
            }
            if ((this.onCreateUserCompletedDelegate == null)) {
                this.onCreateUserCompletedDelegate = new System.Threading.SendOrPostCallback(OnCreateUserCompleted);
            }
            base.InvokeAsync(this.onBeginCreateUserDelegate, new object[] {
                        user,
                        password,
                        passwordAnswer}, this.onEndCreateUserDelegate, this.onCreateUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMembershipService.BeginUpdateUser(UserData user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateUser(user, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserData IMembershipService.EndUpdateUser(System.IAsyncResult result) {
            return base.Channel.EndUpdateUser(result);
        }
        
        private System.IAsyncResult OnBeginUpdateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserData user = ((UserData)(inValues[0]));
            return ((IMembershipService)(this)).BeginUpdateUser(user, callback, asyncState);
        }
        
        private object[] OnEndUpdateUser(System.IAsyncResult result) {
            UserData retVal = ((IMembershipService)(this)).EndUpdateUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateUserCompleted(object state) {
            if ((this.UpdateUserCompleted != null)) {
                System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateUserCompleted(this, new UpdateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateUserAsync(UserData user) {
            this.UpdateUserAsync(user, null);
        }
        
        public void UpdateUserAsync(UserData user, object userState) {
            if ((this.onBeginUpdateUserDelegate == null)) {
                this.onBeginUpdateUserDelegate = new System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate(OnBeginUpdateUser);
            }
            if ((this.onEndUpdateUserDelegate == null)) {
                this.onEndUpdateUserDelegate = new System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate(OnEndUpdateUser);
            }
            if ((this.onUpdateUserCompletedDelegate == null)) {
                this.onUpdateUserCompletedDelegate = new System.Threading.SendOrPostCallback(OnUpdateUserCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateUserDelegate, new object[] {
                        user}, this.onEndUpdateUserDelegate, this.onUpdateUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMembershipService.BeginRemoveUser(string userName, bool deleteAllrelatedData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveUser(userName, deleteAllrelatedData, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMembershipService.EndRemoveUser(System.IAsyncResult result) {
            return base.Channel.EndRemoveUser(result);
        }
        
        private System.IAsyncResult OnBeginRemoveUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            bool deleteAllrelatedData = ((bool)(inValues[1]));
            return ((IMembershipService)(this)).BeginRemoveUser(userName, deleteAllrelatedData, callback, asyncState);
        }
        
        private object[] OnEndRemoveUser(System.IAsyncResult result) {
            bool retVal = ((IMembershipService)(this)).EndRemoveUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveUserCompleted(object state) {
            if ((this.RemoveUserCompleted != null)) {
                System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveUserCompleted(this, new RemoveUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveUserAsync(string userName, bool deleteAllrelatedData) {
            this.RemoveUserAsync(userName, deleteAllrelatedData, null);
        }
        
        public void RemoveUserAsync(string userName, bool deleteAllrelatedData, object userState) {
            if ((this.onBeginRemoveUserDelegate == null)) {
                this.onBeginRemoveUserDelegate = new System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate(OnBeginRemoveUser);
            }
            if ((this.onEndRemoveUserDelegate == null)) {
                this.onEndRemoveUserDelegate = new System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate(OnEndRemoveUser);
            }
            if ((this.onRemoveUserCompletedDelegate == null)) {
                this.onRemoveUserCompletedDelegate = new System.Threading.SendOrPostCallback(OnRemoveUserCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveUserDelegate, new object[] {
                        userName,
                        deleteAllrelatedData}, this.onEndRemoveUserDelegate, this.onRemoveUserCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate(OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate(OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMembershipService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IMembershipService>.BeginOperationDelegate(OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IMembershipService>.EndOperationDelegate(OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IMembershipService CreateChannel() {
            return new MembershipServiceClientChannel(this);
        }
        
        private class MembershipServiceClientChannel : System.ServiceModel.ClientBase<IMembershipService>.ChannelBase<IMembershipService>, IMembershipService {
            
            public MembershipServiceClientChannel(System.ServiceModel.ClientBase<IMembershipService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetUsers(ConstantsUserSearchCriteria searchBy, string value, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = searchBy;
                _args[1] = value;
                System.IAsyncResult _result = base.BeginInvoke("GetUsers", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<UserData> EndGetUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<UserData> _result = ((System.Collections.ObjectModel.ObservableCollection<UserData>)(base.EndInvoke("GetUsers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidateUser(string userName, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userName;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("ValidateUser", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGenerateValidPassword(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GenerateValidPassword", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGenerateValidPassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GenerateValidPassword", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginResetPassword(object userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("ResetPassword", _args, callback, asyncState);
                return _result;
            }
            
            public string EndResetPassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ResetPassword", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetNumberOfUsersOnline(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetNumberOfUsersOnline", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetNumberOfUsersOnline(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetNumberOfUsersOnline", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPasswordConstraints(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordConstraints", _args, callback, asyncState);
                return _result;
            }
            
            public UserPasswordConstraintsData EndGetPasswordConstraints(System.IAsyncResult result) {
                object[] _args = new object[0];
                UserPasswordConstraintsData _result = ((UserPasswordConstraintsData)(base.EndInvoke("GetPasswordConstraints", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateUser(UserData user, string password, string passwordAnswer, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = user;
                _args[1] = password;
                _args[2] = passwordAnswer;
                System.IAsyncResult _result = base.BeginInvoke("CreateUser", _args, callback, asyncState);
                return _result;
            }
            
            public UserData EndCreateUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                UserData _result = ((UserData)(base.EndInvoke("CreateUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateUser(UserData user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user;
                System.IAsyncResult _result = base.BeginInvoke("UpdateUser", _args, callback, asyncState);
                return _result;
            }
            
            public UserData EndUpdateUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                UserData _result = ((UserData)(base.EndInvoke("UpdateUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRemoveUser(string userName, bool deleteAllrelatedData, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userName;
                _args[1] = deleteAllrelatedData;
                System.IAsyncResult _result = base.BeginInvoke("RemoveUser", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndRemoveUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RemoveUser", _args, result)));
                return _result;
            }
        }
    }
}
