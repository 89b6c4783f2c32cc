using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace WebSiteAdminTool.UI.RolesService
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "RolesService.IRolesService")]
    public interface IRolesService
    {
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IRolesService/GetRoles", ReplyAction = "http://tempuri.org/IRolesService/GetRolesResponse")]
        IAsyncResult BeginGetRoles(AsyncCallback callback, object asyncState);

        ObservableCollection<RoleData> EndGetRoles(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IRolesService/CreateRole", ReplyAction = "http://tempuri.org/IRolesService/CreateRoleResponse")]
        IAsyncResult BeginCreateRole(RoleData role, AsyncCallback callback, object asyncState);

        RoleData EndCreateRole(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IRolesService/UpdateRole", ReplyAction = "http://tempuri.org/IRolesService/UpdateRoleResponse")]
        IAsyncResult BeginUpdateRole(RoleData role, AsyncCallback callback, object asyncState);

        RoleData EndUpdateRole(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IRolesService/RemoveRole", ReplyAction = "http://tempuri.org/IRolesService/RemoveRoleResponse")]
        IAsyncResult BeginRemoveRole(Guid roleId, AsyncCallback callback, object asyncState);

        bool EndRemoveRole(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IRolesService/RemoveRoleUsages", ReplyAction = "http://tempuri.org/IRolesService/RemoveRoleUsagesResponse")]
        IAsyncResult BeginRemoveRoleUsages(Guid roleId, AsyncCallback callback, object asyncState);

        bool EndRemoveRoleUsages(IAsyncResult result);
    }
}
