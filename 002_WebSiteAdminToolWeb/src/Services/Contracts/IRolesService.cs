/*
 * Defines the WCF contract for role administration, exchanging RoleData objects and identifying
 * roles by Guid for removal; a role's usages can be removed separately from the role itself.
 */
using System;
using System.ServiceModel;
using WebSiteAdminTool.Web.Services.DTOs;

namespace WebSiteAdminTool.Web.Services.Contracts
{
    [ServiceContract]
    public interface IRolesService
    {
        [OperationContract]
        RoleData[] GetRoles();

        [OperationContract]
        RoleData CreateRole( RoleData role );

        [OperationContract]
        RoleData UpdateRole( RoleData role );

        [OperationContract]
        bool RemoveRole( Guid roleId );

        [OperationContract]
        bool RemoveRoleUsages( Guid roleId );
    }
}
