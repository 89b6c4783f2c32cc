/*
 * Role service that checks the role manager is enabled before each operation, then combines the
 * Roles API with RolesDataAccess queries. Listing pairs each role with its user count. Creating
 * goes through Roles.CreateRole and then writes the description by id. Removal strips the user
 * links before deleting the role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WebSiteAdminTool.Web.Services.Base;
using WebSiteAdminTool.Web.Services.Contracts;
using System.Web.Security;
using WebSiteAdminTool.Web.DataAccess.Interfaces;
using WebSiteAdminTool.Web.Ioc;
using WebSiteAdminTool.Web.Services.DTOs;
using WebSiteAdminTool.Web.ConfigManager.Interfaces;
using Ninject;
using WebSiteAdminTool.Web.DataAccess;

namespace WebSiteAdminTool.Web.Services
{
    public class RolesService : BaseService, IRolesService
    {
        private IRolesDataAccess _rolesDataAccess = null;
        private IRolesConfigManager _rolesConfigManager = null;

        /// <summary>
        /// Dependencies come from ServiceLocator.Instance, not from constructor parameters.
        /// </summary>
        public RolesService()
        {
            this._rolesDataAccess = ServiceLocator.Instance.RolesDataAccess;
            this._rolesConfigManager = ServiceLocator.Instance.RolesConfigManager;
        }

        public RoleData[] GetRoles()
        {
            this.CheckRolesEnabled();

            aspnet_Roles[] roles = this._rolesDataAccess.GetRoles();
            Dictionary<Guid, int> roleUsages = this._rolesDataAccess.GetRolesUsages();

            return roles.Select(
                dbRole => {
                    // A role that is missing from the usage map gets a count of 0.
                    int usage = roleUsages.ContainsKey(dbRole.RoleId) ? roleUsages[dbRole.RoleId] : 0;
                    return new RoleData(dbRole, usage);
                }).ToArray();
        }

        public RoleData CreateRole(RoleData role)
        {
            this.CheckRolesEnabled();

            if(null != role && role.Validate())
            {
                // The Roles provider creates the row. Its id is then looked up by name so
                // UpdateRole can store the description, which CreateRole does not take.
                System.Web.Security.Roles.CreateRole(role.RoleName);

                Guid roleId = this._rolesDataAccess.GetRoleId(role.RoleName);

                this._rolesDataAccess.UpdateRole(roleId, role.RoleName, role.Description);
            }

            // Returns the argument as given, so a null role comes back as null, and this method
            // does not write the new id into it.
            return role;
        }

        public RoleData UpdateRole(RoleData role)
        {
            this.CheckRolesEnabled();

            if(null != role && role.Validate())
            {
                this._rolesDataAccess.UpdateRole(role.RoleId, role.RoleName, role.Description);
            }

            return role;
        }

        public bool RemoveRole(Guid roleId)
        {
            this.CheckRolesEnabled();

            // Links are removed first, so the role row is deleted with no users still attached.
            // That call's result is ignored, and only the deletion's result is returned.
            this._rolesDataAccess.RemoveRoleUsages(roleId);
            return this._rolesDataAccess.RemoveRole(roleId);
        }

        public bool RemoveRoleUsages(Guid roleId)
        {
            this.CheckRolesEnabled();

            return this._rolesDataAccess.RemoveRoleUsages(roleId);
        }

        protected bool CheckRolesEnabled()
        {
            if (!this.IsRoleManagementEnabled)
                throw new InvalidOperationException("Roles are not enabled");
            return true;
        }
    }
}
