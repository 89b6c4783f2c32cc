/*
 * Holds shared constants, here the modes the application can run in.
 */
namespace WebSiteAdminTool.Common.Utils
{
    public static class Constants
    {
        public enum ApplicationModes
        {
            Design,
            RunTime,
            Testing
        }
    }
}
