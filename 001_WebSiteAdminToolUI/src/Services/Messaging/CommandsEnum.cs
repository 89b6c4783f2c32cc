/*
 * Names command identifiers; its only member is the user list filter being applied.
 */
namespace WebSiteAdminTool.UI.Services.Messaging
{
    public enum CommandsEnum
    {
        UserListFilterApplied
    }
}
