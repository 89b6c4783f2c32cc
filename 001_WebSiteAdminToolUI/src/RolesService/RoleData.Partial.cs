using WebSiteAdminTool.Common.Interfaces;

namespace WebSiteAdminTool.UI.RolesService
{
    /// <summary>
    /// Beside the generated RoleData: the dialogs save it as an IIdentifiable and edit a clone of
    /// it, so a cancelled edit leaves the listed role unchanged.
    /// </summary>
    public partial class RoleData : IIdentifiable, ICloneable<RoleData>
    {
        /// <summary>
        /// Mirrors RoleId, as the server's Id does; the generated Id only holds what the server
        /// last sent, and stays null on a new role.
        /// </summary>
        object IIdentifiable.Id
        {
            get { return this.RoleId; }
        }

        /// <summary>
        /// A shallow copy without the original's PropertyChanged subscribers.
        /// </summary>
        public RoleData Clone()
        {
            RoleData clone = (RoleData)this.MemberwiseClone();
            clone.PropertyChanged = null;
            return clone;
        }
    }
}
