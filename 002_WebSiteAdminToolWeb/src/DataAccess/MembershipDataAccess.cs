/*
 * Membership data access that scopes its queries to the application name configured for the
 * Membership provider.
 */
using WebSiteAdminTool.Web.DataAccess.Interfaces;
using System.Web.Security;

namespace WebSiteAdminTool.Web.DataAccess
{
    public class MembershipDataAccess : BaseDataAccess, IMembershipDataAccess
    {
        public override string ApplicationName { get { return Membership.ApplicationName; } }
    }
}
