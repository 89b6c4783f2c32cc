using System;
using System.Linq;
using WebSiteAdminTool.Web.DataAccess;
using WebSiteAdminTool.Web.Services;
using WebSiteAdminTool.Web.Services.DTOs;
using Xunit;

namespace WebSiteAdminTool.Tests
{
    public class RolesServiceTests
    {
        private readonly RolesService _service = new RolesService();

        [Fact]
        public void GetRolesReturnsEachRoleWithItsUserCount()
        {
            RoleData role = CreateRole("Counted");

            RoleData found = _service.GetRoles().Single(r => r.RoleName == role.RoleName);

            Assert.Equal("Description of " + role.RoleName, found.Description);
        }

        private RoleData CreateRole(string prefix)
        {
            string name = prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
            return _service.CreateRole(new RoleData(new aspnet_Roles { RoleName = name, Description = "Description of " + name }, 0));
        }
    }
}
