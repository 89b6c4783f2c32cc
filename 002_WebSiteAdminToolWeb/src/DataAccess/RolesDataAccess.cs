/*
 * Reads and changes ASP.NET role rows through the Entity Framework context, and each method opens
 * and disposes its own context. Lookups by name, listing and updates are scoped to
 * Roles.ApplicationName, while the two removal methods find a role by id alone. RolesService calls
 * RemoveRoleUsages before RemoveRole, so the user links are deleted before the role row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WebSiteAdminTool.Web.DataAccess.Interfaces;
using System.Web.Security;

namespace WebSiteAdminTool.Web.DataAccess
{
    public class RolesDataAccess : BaseDataAccess, IRolesDataAccess
    {
        public override string ApplicationName { get { return Roles.ApplicationName; } }

        /// <summary>
        /// Returns Guid.Empty when no role with this exact name exists for the application, because
        /// FirstOrDefault yields the default Guid.
        /// </summary>
        public Guid GetRoleId(string roleName)
        {
            using (AspNetSecurityEntities context = GetDataContext())
            {
                return (from role in context.aspnet_Roles
                        where role.aspnet_Applications.ApplicationName == this.ApplicationName && role.RoleName == roleName
                        select role.RoleId).FirstOrDefault();
            }
        }

        public bool UpdateRole(Guid roleId, string roleName, string description)
        {
            using (AspNetSecurityEntities context = GetDataContext())
            {
                aspnet_Roles role =
                    (from r in context.aspnet_Roles
                     where r.RoleId == roleId && r.aspnet_Applications.ApplicationName == ApplicationName
                     select r).FirstOrDefault();

                // An unknown id, or a role of another application, leaves nothing changed, so
                // SaveChanges returns 0 and the method returns false.
                if (null != role)
                {
                    role.RoleName = roleName;
                    // LoweredRoleName is kept in step with RoleName; for example, "Admins" stores
                    // "admins".
                    role.LoweredRoleName = roleName.ToLowerInvariant();
                    role.Description = description;
                }

                return context.SaveChanges() > 0;
            }
        }

        public aspnet_Roles[] GetRoles()
        {
            using (AspNetSecurityEntities context = GetDataContext())
            {
                // ToArray runs the query before the using block disposes the context.
                return (from role in context.aspnet_Roles
                        where role.aspnet_Applications.ApplicationName == this.ApplicationName
                        select role).ToArray();
            }
            
        }

        public Dictionary<Guid, int> GetRolesUsages()
        {
            using (AspNetSecurityEntities context = GetDataContext())
            {
                // Maps each role id to the number of users linked to it, so a role with no users
                // maps to 0. The dictionary is built inside the using block, before the context is
                // disposed.
                return (from r in context.aspnet_Roles
                        where r.aspnet_Applications.ApplicationName == ApplicationName
                        select new
                        {
                            RoleId = r.RoleId,
                            Count = r.aspnet_Users.Count
                        }).ToDictionary(
                        r => r.RoleId,
                        r =>r.Count
                );
            }

        }

        public bool RemoveRoleUsages(Guid roleId)
        {
            using (AspNetSecurityEntities context = GetDataContext())
            {
                aspnet_Roles role = context.aspnet_Roles.Where(r => r.RoleId == roleId).FirstOrDefault();

                //  Remove each usage.
                if (role != null && null != role.aspnet_Users)
                {
                    // ToArray copies the users first, so the collection is not changed while it is
                    // being enumerated.
                    foreach (aspnet_Users usage in role.aspnet_Users.ToArray())
                    {
                        role.aspnet_Users.Remove(usage);
                    }
                }

                // Returns false when the role is missing or had no users, because SaveChanges then
                // writes nothing.
                return context.SaveChanges() > 0;
            }
        }

        public bool RemoveRole(Guid roleId)
        {
            using (AspNetSecurityEntities context = GetDataContext())
            {
                aspnet_Roles role = context.aspnet_Roles.Where(r => r.RoleId == roleId).FirstOrDefault();

                if (null != role)
                {
                    context.DeleteObject(role);
                }
                return context.SaveChanges() > 0;
            }
        }

    }
}
