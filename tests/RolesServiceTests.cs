/*
 * Runs RolesService against the role store and checks each operation through the service and
 * through the Roles API. Every role name gets 8 random hex characters, so tests sharing one store
 * do not clash. Role ids and user counts are read back through Find, which searches the full
 * GetRoles list. Users are put into roles straight through the entity model by AddUsers, so counts
 * and links can be checked without the membership service.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web.Security;
using WebSiteAdminTool.Web.DataAccess;
using WebSiteAdminTool.Web.Services;
using WebSiteAdminTool.Web.Services.DTOs;
using Xunit;

// Role management and the store are process-wide, and one test switches role management off.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebSiteAdminTool.Tests
{
    public class RolesServiceTests
    {
        private readonly RolesService _service = new RolesService();

        [Fact]
        public void GetRolesReturnsEachRoleWithItsUserCount()
        {
            RoleData used = CreateRole("Used"), unused = CreateRole("Unused");
            // Only the first role gets users, so one role should count 2 and the other 0.
            AddUsers(used.RoleName, 2);

            RoleData[] roles = _service.GetRoles();

            Assert.Equal(2, roles.Single(r => r.RoleName == used.RoleName).UsersInRole);
            Assert.Equal(0, roles.Single(r => r.RoleName == unused.RoleName).UsersInRole);
        }

        [Fact]
        public void CreateRoleMakesTheRoleAndStoresItsDescription()
        {
            RoleData role = CreateRole("Created");

            Assert.True(Roles.RoleExists(role.RoleName));
            // NewRole sets the description to "About " plus the name, so the stored text can be
            // predicted.
            Assert.Equal("About " + role.RoleName, Find(role.RoleName).Description);
        }

        [Fact]
        public void UpdateRoleChangesNameAndDescription()
        {
            // The test works on the stored copy from Find, not on the object CreateRole returned.
            RoleData role = Find(CreateRole("Old").RoleName);
            string oldName = role.RoleName;
            role.RoleName = "New" + oldName;
            role.Description = "Changed";

            _service.UpdateRole(role);

            // The old name must be gone from the list, which shows the role was renamed rather
            // than copied.
            Assert.Null(_service.GetRoles().SingleOrDefault(r => r.RoleName == oldName));
            Assert.Equal("Changed", Find(role.RoleName).Description);
            Assert.True(Roles.RoleExists(role.RoleName));
            Assert.False(Roles.RoleExists(oldName));
        }

        [Fact]
        public void RemoveRoleRemovesTheRoleAndItsUsersLinks()
        {
            RoleData role = CreateRole("Removed");
            string[] users = AddUsers(role.RoleName, 1);

            // The role is removed by the id read back through Find; true reports that it was
            // removed.
            Assert.True(_service.RemoveRole(Find(role.RoleName).RoleId));

            Assert.False(Roles.RoleExists(role.RoleName));
            // The user still exists but has no role links left.
            Assert.Empty(Roles.GetRolesForUser(users[0]));
        }

        [Fact]
        public void RemoveRoleUsagesClearsTheUsersAndKeepsTheRole()
        {
            RoleData role = CreateRole("Cleared");
            AddUsers(role.RoleName, 2);

            Assert.True(_service.RemoveRoleUsages(Find(role.RoleName).RoleId));

            Assert.Equal(0, Find(role.RoleName).UsersInRole);
            Assert.Empty(Roles.GetUsersInRole(role.RoleName));
            Assert.False(_service.RemoveRoleUsages(Find(role.RoleName).RoleId));
        }

        [Fact]
        public void ABlankRoleNameIsRefused()
        {
            // A blank name and an empty name are both refused with InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => _service.CreateRole(NewRole(" ")));
            Assert.Throws<InvalidOperationException>(() => _service.UpdateRole(NewRole("")));
        }

        [Fact]
        public void EveryOperationRefusesWhenRoleManagementIsOff()
        {
            // Roles.Enabled is process-wide, so the finally block turns it back on for the tests
            // that run after this one.
            Roles.Enabled = false;
            try
            {
                Assert.Throws<InvalidOperationException>(() => _service.GetRoles());
                Assert.Throws<InvalidOperationException>(() => _service.CreateRole(NewRole("Off")));
                Assert.Throws<InvalidOperationException>(() => _service.UpdateRole(NewRole("Off")));
                // Random ids show that the refusal comes before any lookup of the role.
                Assert.Throws<InvalidOperationException>(() => _service.RemoveRole(Guid.NewGuid()));
                Assert.Throws<InvalidOperationException>(() => _service.RemoveRoleUsages(Guid.NewGuid()));
            }
            finally
            {
                Roles.Enabled = true;
            }
        }

        private static RoleData NewRole(string name)
        {
            // The count of 0 matches a role that has no users yet.
            return new RoleData(new aspnet_Roles { RoleName = name, Description = "About " + name }, 0);
        }

        private RoleData CreateRole(string prefix)
        {
            return _service.CreateRole(NewRole(prefix + Guid.NewGuid().ToString("N").Substring(0, 8)));
        }

        private RoleData Find(string roleName)
        {
            // Single throws if no role, or more than one, has the name.
            return _service.GetRoles().Single(r => r.RoleName == roleName);
        }

        /// <summary>
        /// Puts new users into the role through the model, as the site's other parts would.
        /// </summary>
        internal static string[] AddUsers(string roleName, int count)
        {
            // A new context is opened for each call and disposed once the users are saved.
            using (AspNetSecurityEntities context = new AspNetSecurityEntities(ConfigurationManager.ConnectionStrings["AspNetSecurityEntities"].ConnectionString))
            {
                aspnet_Roles role = context.aspnet_Roles.Where(r => r.RoleName == roleName).First();
                // The names are "user" plus lowercase hex, so LoweredUserName can be set to the
                // same text.
                string[] names = Enumerable.Range(0, count).Select(i => "user" + Guid.NewGuid().ToString("N").Substring(0, 8)).ToArray();
                foreach (string name in names)
                    role.aspnet_Users.Add(new aspnet_Users { ApplicationId = role.ApplicationId, UserId = Guid.NewGuid(), UserName = name, LoweredUserName = name, LastActivityDate = DateTime.UtcNow });
                context.SaveChanges();
                return names;
            }
        }
    }
}
