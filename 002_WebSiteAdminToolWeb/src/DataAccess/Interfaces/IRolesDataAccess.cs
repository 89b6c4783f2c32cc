/*
 * Declares role storage operations: listing roles, updating one by Guid, mapping names to Guids,
 * counting usages per role, and removing roles or usages.
 */
using System;
using System.Collections.Generic;

namespace WebSiteAdminTool.Web.DataAccess.Interfaces
{
    public interface IRolesDataAccess
    {
        bool UpdateRole( Guid roleId, string roleName, string description );

        aspnet_Roles[] GetRoles();

        Dictionary<Guid, int> GetRolesUsages();

        Guid GetRoleId( string roleName );

        bool RemoveRoleUsages( Guid roleId );
        bool RemoveRole( Guid roleId );
    }
}
