/*
 * Serializable data contract carrying password policy settings whose names match the Membership
 * provider's password options. Only the public properties carry DataMember, so they appear in the
 * serialized form under their property names, and the private fields do not.
 */
using System.Runtime.Serialization;

namespace WebSiteAdminTool.Web.Services.DTOs
{
    [DataContract]
    public class UserPasswordConstraintsData
    {
        /// <summary>
        /// Members that are never set keep their defaults: false for flags, 0 for counts and null
        /// for the regular expression.
        /// </summary>
        private bool _EnablePasswordReset;
        private bool _EnablePasswordRetrieval;
        private int _MaxInvalidPasswordAttempts;
        private int _MinRequiredNonAlphanumericCharacters;
        private int _MinRequiredPasswordLength;
        private int _PasswordAttemptWindow;
        /// <summary>
        /// The pattern is held as text, and no code here checks that it is a valid regular
        /// expression.
        /// </summary>
        private string _PasswordStrengthRegularExpression;
        private bool _RequiresQuestionAndAnswer;

        [DataMember]
        public bool EnablePasswordReset
        {
            get { return _EnablePasswordReset; }
            set { _EnablePasswordReset = value; }
        }

        [DataMember]
        public bool EnablePasswordRetrieval
        {
            get { return _EnablePasswordRetrieval; }
            set { _EnablePasswordRetrieval = value; }
        }

        [DataMember]
        public int MaxInvalidPasswordAttempts
        {
            get { return _MaxInvalidPasswordAttempts; }
            set { _MaxInvalidPasswordAttempts = value; }
        }

        [DataMember]
        public int MinRequiredNonAlphanumericCharacters
        {
            get { return _MinRequiredNonAlphanumericCharacters; }
            set { _MinRequiredNonAlphanumericCharacters = value; }
        }

        [DataMember]
        public int MinRequiredPasswordLength
        {
            get { return _MinRequiredPasswordLength; }
            set { _MinRequiredPasswordLength = value; }
        }

        [DataMember]
        public int PasswordAttemptWindow
        {
            get { return _PasswordAttemptWindow; }
            set { _PasswordAttemptWindow = value; }
        }

        [DataMember]
        public string PasswordStrengthRegularExpression
        {
            get { return _PasswordStrengthRegularExpression; }
            set { _PasswordStrengthRegularExpression = value; }
        }

        [DataMember]
        public bool RequiresQuestionAndAnswer
        {
            get { return _RequiresQuestionAndAnswer; }
            set { _RequiresQuestionAndAnswer = value; }
        }

    }
}
