using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WebSiteAdminTool.UI.MembershipService
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "Constants.UserSearchCriteria", Namespace = "http://schemas.datacontract.org/2004/07/WebSiteAdminTool.Web.Services.Utils")]
    public enum ConstantsUserSearchCriteria
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Email = 1,

        [EnumMember]
        UserName = 2,

        [EnumMember]
        RoleName = 3,

        [EnumMember]
        IsOnline = 4,
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "MembershipService.IMembershipService")]
    public interface IMembershipService
    {
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IMembershipService/GetUsers", ReplyAction = "http://tempuri.org/IMembershipService/GetUsersResponse")]
        IAsyncResult BeginGetUsers(ConstantsUserSearchCriteria searchBy, string value, AsyncCallback callback, object asyncState);

        ObservableCollection<UserData> EndGetUsers(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IMembershipService/ValidateUser", ReplyAction = "http://tempuri.org/IMembershipService/ValidateUserResponse")]
        IAsyncResult BeginValidateUser(string userName, string password, AsyncCallback callback, object asyncState);

        bool EndValidateUser(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IMembershipService/GenerateValidPassword", ReplyAction = "http://tempuri.org/IMembershipService/GenerateValidPasswordResponse")]
        IAsyncResult BeginGenerateValidPassword(AsyncCallback callback, object asyncState);

        string EndGenerateValidPassword(IAsyncResult result);

        [ServiceKnownType(typeof(UserPasswordConstraintsData))]
        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IMembershipService/ResetPassword", ReplyAction = "http://tempuri.org/IMembershipService/ResetPasswordResponse")]
        [ServiceKnownType(typeof(ObservableCollection<UserData>))]
        [ServiceKnownType(typeof(UserData))]
        [ServiceKnownType(typeof(ConstantsUserSearchCriteria))]
        IAsyncResult BeginResetPassword(object userId, AsyncCallback callback, object asyncState);

        string EndResetPassword(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IMembershipService/GetNumberOfUsersOnline", ReplyAction = "http://tempuri.org/IMembershipService/GetNumberOfUsersOnlineResponse")]
        IAsyncResult BeginGetNumberOfUsersOnline(AsyncCallback callback, object asyncState);

        int EndGetNumberOfUsersOnline(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IMembershipService/GetPasswordConstraints", ReplyAction = "http://tempuri.org/IMembershipService/GetPasswordConstraintsResponse")]
        IAsyncResult BeginGetPasswordConstraints(AsyncCallback callback, object asyncState);

        UserPasswordConstraintsData EndGetPasswordConstraints(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IMembershipService/CreateUser", ReplyAction = "http://tempuri.org/IMembershipService/CreateUserResponse")]
        IAsyncResult BeginCreateUser(UserData user, string password, string passwordAnswer, AsyncCallback callback, object asyncState);

        UserData EndCreateUser(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IMembershipService/UpdateUser", ReplyAction = "http://tempuri.org/IMembershipService/UpdateUserResponse")]
        IAsyncResult BeginUpdateUser(UserData user, AsyncCallback callback, object asyncState);

        UserData EndUpdateUser(IAsyncResult result);

        [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IMembershipService/RemoveUser", ReplyAction = "http://tempuri.org/IMembershipService/RemoveUserResponse")]
        IAsyncResult BeginRemoveUser(string userName, bool deleteAllrelatedData, AsyncCallback callback, object asyncState);

        bool EndRemoveUser(IAsyncResult result);
    }
}
