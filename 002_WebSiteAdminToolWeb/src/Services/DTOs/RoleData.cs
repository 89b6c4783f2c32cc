using System;
using System.Runtime.Serialization;

using WebSiteAdminTool.Web.DataAccess;

namespace WebSiteAdminTool.Web.Services.DTOs
{
    /// <summary>
    /// RoleData is a composite class that will detail information for a given role.
    /// </summary>
    [DataContract]
    public class RoleData : WebSiteAdminTool.Common.Interfaces.IIdentifiable,
        WebSiteAdminTool.Common.Interfaces.IValidatable
    {
        /// <summary>
        /// RoleData constructor for entity framework, requires the Role and the amount of users in it.
        /// </summary>
        /// <param name="dbRole"></param>
        /// <param name="usersInRole"></param>
        public RoleData(aspnet_Roles dbRole, int usersInRole)
        {
            // A null dbRole throws here. ApplicationId and LoweredRoleName are not carried over.
            this.RoleId = dbRole.RoleId;
            this.RoleName = dbRole.RoleName;
            // Description is nullable in the model and may be null.
            this.Description = dbRole.Description;
            this.UsersInRole = usersInRole;
        }

        #region Properties
        /// <summary>
        /// Gets or sets an unique identifier for this RoleData.
        /// </summary>
        [DataMember] public Guid RoleId { get; set; }

        /// <summary>
        /// Gets or sets the role name of the role.
        /// </summary>
        [DataMember] public string RoleName { get; set; }

        /// <summary>
        /// Gets or sets the qty of users stored in the current role.
        /// </summary>
        [DataMember] public int UsersInRole { get; set; }

        /// <summary>
        /// Gets or sets the description of the role.
        /// </summary>
        [DataMember] public string Description { get; set; }

        #region IdentifiableMembers
        /// <summary>
        /// Id always mirrors RoleId as a boxed Guid; values assigned to it are discarded, so change
        /// RoleId instead.
        /// </summary>
        [DataMember] public object Id { get { return this.RoleId; } set { } }
        #endregion
        #endregion

        /// <summary>
        /// Runs a set of validations to ensure the object is legal
        /// </summary>
        /// <returns>If the object is in accordance to all business rules.</returns>
        public bool Validate()
        {
            // A name that is null, empty or only whitespace makes Validate throw instead of
            // returning false, so callers never see a false result.
            if (string.IsNullOrWhiteSpace(RoleName))
                throw new InvalidOperationException("The given role instance is not properly instantiated.");
            return true;
        }
    }
}
