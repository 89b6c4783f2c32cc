/*
 * Declares a member-less interface; implementing it needs no code.
 */
namespace WebSiteAdminTool.Web.DataAccess.Interfaces
{
    public interface IMembershipDataAccess
    {
    }
}
