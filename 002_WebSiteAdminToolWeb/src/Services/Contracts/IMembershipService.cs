/*
 * Defines the WCF service contract for user administration: searching users by a criterion,
 * validating credentials, generating and resetting passwords, reporting the online count and
 * password rules, and creating, updating and removing users.
 */
using System.ServiceModel;
using WebSiteAdminTool.Web.Services.DTOs;
using WebSiteAdminTool.Web.Services.Utils;

namespace WebSiteAdminTool.Web.Services.Contracts
{
    [ServiceContract]
    public interface IMembershipService
    {
        [OperationContract]
        UserData[] GetUsers( Constants.UserSearchCriteria searchBy, string value );

        [OperationContract]
        bool ValidateUser( string userName, string password);
        
        [OperationContract]
        string GenerateValidPassword();

        [OperationContract]
        string ResetPassword( object userId);

        [OperationContract]
        int GetNumberOfUsersOnline();

        [OperationContract]
        UserPasswordConstraintsData GetPasswordConstraints();

        [OperationContract]
        UserData CreateUser( UserData user, string password, string passwordAnswer );

        [OperationContract]
        UserData UpdateUser( UserData user );

        /// <summary>
        /// deleteAllrelatedData defaults to false, so callers that omit it ask to remove only the
        /// user.
        /// </summary>
        [OperationContract]
        bool RemoveUser( string userName, bool deleteAllrelatedData = false );
    }
}
