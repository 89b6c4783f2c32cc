using WebSiteAdminTool.Common.Interfaces;

namespace WebSiteAdminTool.UI.MembershipService
{
    /// <summary>
    /// Beside the generated UserData: its generated Id member (the server's alias of UserId)
    /// serves as IIdentifiable.Id, and the edit dialog works on a clone, so a cancelled edit
    /// leaves the listed user unchanged.
    /// </summary>
    public partial class UserData : IIdentifiable, ICloneable<UserData>
    {
        /// <summary>
        /// A shallow copy without the original's PropertyChanged subscribers.
        /// </summary>
        public UserData Clone()
        {
            UserData clone = (UserData)this.MemberwiseClone();
            clone.PropertyChanged = null;
            return clone;
        }
    }
}
