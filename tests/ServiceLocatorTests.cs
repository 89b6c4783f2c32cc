/*
 * Checks that, with no HttpContext (no web request), the ServiceLocator singleton still hands out
 * the run-time data-access classes.
 */
using WebSiteAdminTool.Web.Ioc;
using WebSiteAdminTool.Web.DataAccess;
using Xunit;

namespace WebSiteAdminTool.Tests
{
    public class ServiceLocatorTests
    {
        [Fact]
        public void WithoutHttpContextTheDesignTimeModeHandsOutTheRunTimeMappings()
        {
            Assert.Null(System.Web.HttpContext.Current);
            Assert.IsType<RolesDataAccess>(ServiceLocator.Instance.RolesDataAccess);
            Assert.IsType<MembershipDataAccess>(ServiceLocator.Instance.MembershipDataAccess);
        }
    }
}
