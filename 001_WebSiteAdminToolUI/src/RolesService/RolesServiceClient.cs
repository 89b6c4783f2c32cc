namespace WebSiteAdminTool.UI.RolesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RolesServiceClient : System.ServiceModel.ClientBase<IRolesService>, IRolesService {
        private System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate onBeginGetRolesDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate onEndGetRolesDelegate;
        
        private System.Threading.SendOrPostCallback onGetRolesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate onBeginCreateRoleDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate onEndCreateRoleDelegate;
        
        private System.Threading.SendOrPostCallback onCreateRoleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate onBeginUpdateRoleDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate onEndUpdateRoleDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateRoleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate onBeginRemoveRoleDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate onEndRemoveRoleDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveRoleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate onBeginRemoveRoleUsagesDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate onEndRemoveRoleUsagesDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveRoleUsagesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public RolesServiceClient() {
        }
        
        public RolesServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RolesServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RolesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RolesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<GetRolesCompletedEventArgs> GetRolesCompleted;

        public event System.EventHandler<CreateRoleCompletedEventArgs> CreateRoleCompleted;
        
        public event System.EventHandler<UpdateRoleCompletedEventArgs> UpdateRoleCompleted;
        
        public event System.EventHandler<RemoveRoleCompletedEventArgs> RemoveRoleCompleted;
        
        public event System.EventHandler<RemoveRoleUsagesCompletedEventArgs> RemoveRoleUsagesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRolesService.BeginGetRoles(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRoles(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RoleData> IRolesService.EndGetRoles(System.IAsyncResult result) {
            return base.Channel.EndGetRoles(result);
        }
        
        private System.IAsyncResult OnBeginGetRoles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IRolesService)(this)).BeginGetRoles(callback, asyncState);
        }
        
        private object[] OnEndGetRoles(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RoleData> retVal = ((IRolesService)(this)).EndGetRoles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRolesCompleted(object state) {
            if ((this.GetRolesCompleted != null)) {
                System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRolesCompleted(this, new GetRolesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRolesAsync() {
            this.GetRolesAsync(null);
        }
        
        public void GetRolesAsync(object userState) {
            if ((this.onBeginGetRolesDelegate == null)) {
                this.onBeginGetRolesDelegate = new System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate(OnBeginGetRoles);
            }
            if ((this.onEndGetRolesDelegate == null)) {
                this.onEndGetRolesDelegate = new System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate(OnEndGetRoles);
            }
            if ((this.onGetRolesCompletedDelegate == null)) {
                this.onGetRolesCompletedDelegate = new System.Threading.SendOrPostCallback(OnGetRolesCompleted);
            }
            base.InvokeAsync(this.onBeginGetRolesDelegate, null, this.onEndGetRolesDelegate, this.onGetRolesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRolesService.BeginCreateRole(RoleData role, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRole(role, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RoleData IRolesService.EndCreateRole(System.IAsyncResult result) {
            return base.Channel.EndCreateRole(result);
        }
        
        private System.IAsyncResult OnBeginCreateRole(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RoleData role = ((RoleData)(inValues[0]));
            return ((IRolesService)(this)).BeginCreateRole(role, callback, asyncState);
        }
        
        private object[] OnEndCreateRole(System.IAsyncResult result) {
            RoleData retVal = ((IRolesService)(this)).EndCreateRole(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateRoleCompleted(object state) {
            if ((this.CreateRoleCompleted != null)) {
                System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateRoleCompleted(this, new CreateRoleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateRoleAsync(RoleData role) {
            this.CreateRoleAsync(role, null);
        }
        
        public void CreateRoleAsync(RoleData role, object userState) {
            if ((this.onBeginCreateRoleDelegate == null)) {
                this.onBeginCreateRoleDelegate = new System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate(OnBeginCreateRole);
            }
            if ((this.onEndCreateRoleDelegate == null)) {
                this.onEndCreateRoleDelegate = new System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate(OnEndCreateRole);
            }
            if ((this.onCreateRoleCompletedDelegate == null)) {
                this.onCreateRoleCompletedDelegate = new System.Threading.SendOrPostCallback(OnCreateRoleCompleted);
            }
            base.InvokeAsync(this.onBeginCreateRoleDelegate, new object[] {
                        role}, this.onEndCreateRoleDelegate, this.onCreateRoleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRolesService.BeginUpdateRole(RoleData role, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateRole(role, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RoleData IRolesService.EndUpdateRole(System.IAsyncResult result) {
            return base.Channel.EndUpdateRole(result);
        }
        
        private System.IAsyncResult OnBeginUpdateRole(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RoleData role = ((RoleData)(inValues[0]));
            return ((IRolesService)(this)).BeginUpdateRole(role, callback, asyncState);
        }
        
        private object[] OnEndUpdateRole(System.IAsyncResult result) {
            RoleData retVal = ((IRolesService)(this)).EndUpdateRole(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateRoleCompleted(object state) {
            if ((this.UpdateRoleCompleted != null)) {
                System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateRoleCompleted(this, new UpdateRoleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateRoleAsync(RoleData role) {
            this.UpdateRoleAsync(role, null);
        }
        
        public void UpdateRoleAsync(RoleData role, object userState) {
            if ((this.onBeginUpdateRoleDelegate == null)) {
                this.onBeginUpdateRoleDelegate = new System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate(OnBeginUpdateRole);
            }
            if ((this.onEndUpdateRoleDelegate == null)) {
                this.onEndUpdateRoleDelegate = new System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate(OnEndUpdateRole);
            }
            if ((this.onUpdateRoleCompletedDelegate == null)) {
                this.onUpdateRoleCompletedDelegate = new System.Threading.SendOrPostCallback(OnUpdateRoleCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateRoleDelegate, new object[] {
                        role}, this.onEndUpdateRoleDelegate, this.onUpdateRoleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRolesService.BeginRemoveRole(System.Guid roleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveRole(roleId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IRolesService.EndRemoveRole(System.IAsyncResult result) {
            return base.Channel.EndRemoveRole(result);
        }
        
        private System.IAsyncResult OnBeginRemoveRole(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid roleId = ((System.Guid)(inValues[0]));
            return ((IRolesService)(this)).BeginRemoveRole(roleId, callback, asyncState);
        }
        
        private object[] OnEndRemoveRole(System.IAsyncResult result) {
            bool retVal = ((IRolesService)(this)).EndRemoveRole(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveRoleCompleted(object state) {
            if ((this.RemoveRoleCompleted != null)) {
                System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveRoleCompleted(this, new RemoveRoleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveRoleAsync(System.Guid roleId) {
            this.RemoveRoleAsync(roleId, null);
        }
        
        public void RemoveRoleAsync(System.Guid roleId, object userState) {
            if ((this.onBeginRemoveRoleDelegate == null)) {
                this.onBeginRemoveRoleDelegate = new System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate(OnBeginRemoveRole);
            }
            if ((this.onEndRemoveRoleDelegate == null)) {
                this.onEndRemoveRoleDelegate = new System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate(OnEndRemoveRole);
            }
            if ((this.onRemoveRoleCompletedDelegate == null)) {
                this.onRemoveRoleCompletedDelegate = new System.Threading.SendOrPostCallback(OnRemoveRoleCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveRoleDelegate, new object[] {
                        roleId}, this.onEndRemoveRoleDelegate, this.onRemoveRoleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRolesService.BeginRemoveRoleUsages(System.Guid roleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveRoleUsages(roleId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IRolesService.EndRemoveRoleUsages(System.IAsyncResult result) {
            return base.Channel.EndRemoveRoleUsages(result);
        }
        
        private System.IAsyncResult OnBeginRemoveRoleUsages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid roleId = ((System.Guid)(inValues[0]));
            return ((IRolesService)(this)).BeginRemoveRoleUsages(roleId, callback, asyncState);
        }
        
        private object[] OnEndRemoveRoleUsages(System.IAsyncResult result) {
            bool retVal = ((IRolesService)(this)).EndRemoveRoleUsages(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveRoleUsagesCompleted(object state) {
            if ((this.RemoveRoleUsagesCompleted != null)) {
                System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveRoleUsagesCompleted(this, new RemoveRoleUsagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveRoleUsagesAsync(System.Guid roleId) {
            this.RemoveRoleUsagesAsync(roleId, null);
        }
        
        public void RemoveRoleUsagesAsync(System.Guid roleId, object userState) {
            if ((this.onBeginRemoveRoleUsagesDelegate == null)) {
                this.onBeginRemoveRoleUsagesDelegate = new System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate(OnBeginRemoveRoleUsages);
            }
            if ((this.onEndRemoveRoleUsagesDelegate == null)) {
                this.onEndRemoveRoleUsagesDelegate = new System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate(OnEndRemoveRoleUsages);
            }
            if ((this.onRemoveRoleUsagesCompletedDelegate == null)) {
                this.onRemoveRoleUsagesCompletedDelegate = new System.Threading.SendOrPostCallback(OnRemoveRoleUsagesCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveRoleUsagesDelegate, new object[] {
                        roleId}, this.onEndRemoveRoleUsagesDelegate, this.onRemoveRoleUsagesCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate(OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate(OnEndOpen);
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
                System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRolesService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IRolesService>.BeginOperationDelegate(OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IRolesService>.EndOperationDelegate(OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IRolesService CreateChannel() {
            return new RolesServiceClientChannel(this);
        }
        
        private class RolesServiceClientChannel : System.ServiceModel.ClientBase<IRolesService>.ChannelBase<IRolesService>, IRolesService {
            
            public RolesServiceClientChannel(System.ServiceModel.ClientBase<IRolesService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetRoles(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetRoles", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RoleData> EndGetRoles(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RoleData> _result = ((System.Collections.ObjectModel.ObservableCollection<RoleData>)(base.EndInvoke("GetRoles", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateRole(RoleData role, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = role;
                System.IAsyncResult _result = base.BeginInvoke("CreateRole", _args, callback, asyncState);
                return _result;
            }
            
            public RoleData EndCreateRole(System.IAsyncResult result) {
                object[] _args = new object[0];
                RoleData _result = ((RoleData)(base.EndInvoke("CreateRole", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateRole(RoleData role, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = role;
                System.IAsyncResult _result = base.BeginInvoke("UpdateRole", _args, callback, asyncState);
                return _result;
            }
            
            public RoleData EndUpdateRole(System.IAsyncResult result) {
                object[] _args = new object[0];
                RoleData _result = ((RoleData)(base.EndInvoke("UpdateRole", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRemoveRole(System.Guid roleId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = roleId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveRole", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndRemoveRole(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RemoveRole", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRemoveRoleUsages(System.Guid roleId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = roleId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveRoleUsages", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndRemoveRoleUsages(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RemoveRoleUsages", _args, result)));
                return _result;
            }
        }
    }
}
