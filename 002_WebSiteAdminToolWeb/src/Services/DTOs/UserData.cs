/*
 * Serializable data contract that copies a MembershipUser's profile, status and roles for
 * transfer, with Id aliasing UserId to satisfy IIdentifiable. The constructor fills the members
 * from the user and folds the role names into one comma-separated string. Validate checks the
 * fields that the membership configuration requires.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Web.Security;
using WebSiteAdminTool.Common.Interfaces;

namespace WebSiteAdminTool.Web.Services.DTOs
{
    [DataContract]
    public class UserData : IIdentifiable, IValidatable
    {
        /// <summary>
        /// Holds the provider's user key, which MembershipUser exposes as object, so its type
        /// depends on the membership provider.
        /// </summary>
        private Object _UserId;
        private String _UserName;
        private String _Email;
        private String _Comment;
        private DateTime _CreationDate;
        private DateTime _LastActivityDate;
        private DateTime _LastLoginDate;
        private DateTime _LastPasswordChangedDate;
        private Boolean _IsApproved;
        private Boolean _IsLockedOut;
        private Boolean _IsOnline;
        /// <summary>
        /// Comma-separated role names in sorted order, or null when no roles were given.
        /// </summary>
        private String _UserRoles;
        private String _PasswordQuestion;

        [DataMember]
        public Object UserId 
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        [DataMember]
        public String UserName 
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        [DataMember]
        public String Email 
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [DataMember]
        public String Comment 
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        [DataMember]
        public DateTime CreationDate 
        {
            get { return _CreationDate; }
            set { _CreationDate = value; }
        }

        [DataMember]
        public DateTime LastActivityDate 
        {
            get { return _LastActivityDate; }
            set { _LastActivityDate = value; }
        }

        [DataMember]
        public DateTime LastLoginDate 
        {
            get { return _LastLoginDate; }
            set { _LastLoginDate = value; }
        }

        [DataMember]
        public DateTime LastPasswordChangedDate 
        {
            get { return _LastPasswordChangedDate; }
            set { _LastPasswordChangedDate = value; }
        }

        [DataMember]
        public Boolean IsApproved 
        {
            get { return _IsApproved; }
            set { _IsApproved = value; }
        }

        [DataMember]
        public Boolean IsLockedOut 
        {
            get { return _IsLockedOut; }
            set { _IsLockedOut = value; }
        }

        [DataMember]
        public Boolean IsOnline 
        {
            get { return _IsOnline; }
            set { _IsOnline = value; }
        }

        [DataMember]
        public String UserRoles 
        {
            get { return _UserRoles; }
            set { _UserRoles = value; }
        }

        [DataMember]
        public string PasswordQuestion
        {
            get { return _PasswordQuestion; }
            set { _PasswordQuestion = value; }
        }

        public UserData(System.Web.Security.MembershipUser u, string[] userRoles = null)
        {
            // ProviderUserKey becomes UserId and, through the Id alias, the identifier used by
            // IIdentifiable.
            this.UserId = u.ProviderUserKey;
            this.UserName = u.UserName;
            this.Email = u.Email;
            this.Comment = u.Comment;
            this.CreationDate = u.CreationDate;
            this.LastActivityDate = u.LastActivityDate;
            this.LastLoginDate = u.LastLoginDate;
            this.LastPasswordChangedDate = u.LastPasswordChangedDate;
            this.IsApproved = u.IsApproved;
            this.IsLockedOut = u.IsLockedOut;
            this.IsOnline = u.IsOnline;
            this.PasswordQuestion = u.PasswordQuestion;
            
            // A null or empty role array leaves UserRoles null rather than an empty string.
            if(null != userRoles && userRoles.Length > 0)
            {
                // Array.Sort works in place, so the caller's array is reordered too.
                Array.Sort(userRoles);

                // Aggregate joins the names without a seed: ["Editors", "Admins"] sorts to Admins,
                // Editors and yields "Admins,Editors", and a single role comes back unchanged.
                this.UserRoles = userRoles.Aggregate(
                    (c, n) => c + "," + n
                    );
            }
        }

        /// <summary>
        /// Id is also a DataMember, so the key is serialized under both UserId and Id.
        /// </summary>
        [DataMember]
        public object Id
        {
            get
            {
                return this.UserId;
            }
            set
            {
                this.UserId = value;
            }
        }

        public bool Validate()
        {
            // Throws instead of returning false. The name must be non-blank, and when the
            // Membership provider requires a question and answer, the password question must be
            // non-blank too; otherwise the method returns true.
            if(string.IsNullOrWhiteSpace(this.UserName) || (System.Web.Security.Membership.RequiresQuestionAndAnswer && string.IsNullOrWhiteSpace(this.PasswordQuestion)))
                ThrowValidationException();
            
            return true;
        }

        private static void ThrowValidationException()
        {
            throw new InvalidOperationException("The given user instance is not properly instantiated.");
        }
    }
}
