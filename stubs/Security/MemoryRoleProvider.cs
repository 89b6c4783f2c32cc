// Stand-in for SqlRoleProvider, which needs SQL Server's stored procedures: a RoleProvider on the
// aspnet_Applications, aspnet_Roles and aspnet_UsersInRoles rows of the in-memory store, so the
// roles it makes are the rows that RolesDataAccess reads. Only the members the site calls work.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Provider;
using System.Data;
using System.Linq;
using System.Web.Security;
using WebSiteAdminTool.Stubs.MemoryStore;

namespace WebSiteAdminTool.Stubs.Security
{
    /// <summary>
    /// A role provider over the in-memory aspnet_Roles and aspnet_UsersInRoles rows, reading and
    /// writing them under the lock on MemoryDatabase.Data. Unlike SqlRoleProvider, six of its
    /// members throw NotSupportedException.
    /// </summary>
    public sealed class MemoryRoleProvider : RoleProvider
    {
        public override string ApplicationName { get; set; }

        /// <summary>
        /// Reads applicationName and connectionStringName (the Entity Framework connection string
        /// whose store schema the tables come from).
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            ApplicationName = config["applicationName"] ?? "/";
            MemoryDatabase.Open(ConfigurationManager.ConnectionStrings[config["connectionStringName"]].ConnectionString);
        }

        /// <summary>
        /// A role name that contains a comma is accepted here, while SqlRoleProvider rejects such a
        /// name with an ArgumentException.
        /// </summary>
        public override void CreateRole(string roleName)
        {
            lock (MemoryDatabase.Data)
            {
                Guid applicationId = AspNetTables.ApplicationId(ApplicationName, true).Value;
                if (FindRole(applicationId, roleName) != null)
                    throw new ProviderException("The role '" + roleName + "' already exists.");
                AspNetTables.Add("aspnet_Roles", new Dictionary<string, object> {
                    { "ApplicationId", applicationId }, { "RoleId", Guid.NewGuid() },
                    { "RoleName", roleName }, { "LoweredRoleName", roleName.ToLowerInvariant() } });
                MemoryDatabase.Data.AcceptChanges();
            }
        }

        public override bool RoleExists(string roleName)
        {
            lock (MemoryDatabase.Data)
            {
                Guid? applicationId = AspNetTables.ApplicationId(ApplicationName, false);
                return applicationId != null && FindRole(applicationId.Value, roleName) != null;
            }
        }

        public override string[] GetRolesForUser(string username)
        {
            lock (MemoryDatabase.Data)
            {
                Guid? applicationId = AspNetTables.ApplicationId(ApplicationName, false);
                DataRow user = applicationId == null ? null : AspNetTables.Rows("aspnet_Users")
                    .FirstOrDefault(u => (Guid)u["ApplicationId"] == applicationId && AspNetTables.Same(u, "LoweredUserName", username));
                if (user == null)
                    return new string[0];
                HashSet<Guid> roleIds = new HashSet<Guid>(AspNetTables.Rows("aspnet_UsersInRoles")
                    .Where(l => l["UserId"].Equals(user["UserId"])).Select(l => (Guid)l["RoleId"]));
                return AspNetTables.Rows("aspnet_Roles").Where(r => roleIds.Contains((Guid)r["RoleId"]))
                    .Select(r => (string)r["RoleName"]).OrderBy(n => n).ToArray();
            }
        }

        public override string[] GetUsersInRole(string roleName)
        {
            lock (MemoryDatabase.Data)
            {
                Guid? applicationId = AspNetTables.ApplicationId(ApplicationName, false);
                DataRow role = applicationId == null ? null : FindRole(applicationId.Value, roleName);
                if (role == null)
                    throw new ProviderException("The role '" + roleName + "' was not found.");
                HashSet<Guid> userIds = new HashSet<Guid>(AspNetTables.Rows("aspnet_UsersInRoles")
                    .Where(l => l["RoleId"].Equals(role["RoleId"])).Select(l => (Guid)l["UserId"]));
                return AspNetTables.Rows("aspnet_Users").Where(u => userIds.Contains((Guid)u["UserId"]))
                    .Select(u => (string)u["UserName"]).OrderBy(n => n).ToArray();
            }
        }

        private static DataRow FindRole(Guid applicationId, string roleName)
        {
            return AspNetTables.Rows("aspnet_Roles")
                .FirstOrDefault(r => (Guid)r["ApplicationId"] == applicationId && AspNetTables.Same(r, "LoweredRoleName", roleName));
        }

        public override void AddUsersToRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }
        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole) { throw new NotSupportedException(); }
        public override string[] FindUsersInRole(string roleName, string usernameToMatch) { throw new NotSupportedException(); }
        public override string[] GetAllRoles() { throw new NotSupportedException(); }
        public override bool IsUserInRole(string username, string roleName) { throw new NotSupportedException(); }
        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }
    }
}
