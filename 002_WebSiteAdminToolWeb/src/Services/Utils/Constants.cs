/*
 * Holds the criteria a user search can take, each with a fixed numeric value.
 */
namespace WebSiteAdminTool.Web.Services.Utils
{
    public static class Constants
    {
        public enum UserSearchCriteria
        {
            None = 0,

            Email = 1,

            UserName = 2,

            RoleName = 3,

            IsOnline = 4
        }
    }
}
