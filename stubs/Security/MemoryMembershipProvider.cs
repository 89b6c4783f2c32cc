// Stand-in for SqlMembershipProvider, which needs SQL Server's stored procedures: a
// MembershipProvider on the aspnet_Applications, aspnet_Users and aspnet_Membership rows of the
// in-memory store. Passwords are kept salted and hashed. Only the members the site calls work.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Provider;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Security;
using WebSiteAdminTool.Stubs.MemoryStore;

namespace WebSiteAdminTool.Stubs.Security
{
    /// <summary>
    /// A membership provider over the in-memory aspnet_Users and aspnet_Membership rows: each
    /// operation takes the lock on MemoryDatabase.Data, finds the user through Members or FindUser,
    /// changes the rows and then calls AcceptChanges. Unlike SqlMembershipProvider, the password
    /// format is always Hashed, with a per-user salt and SHA-256, whatever passwordFormat the
    /// configuration names. Failed logins and failed answers are not counted, so no user is ever
    /// locked out.
    /// </summary>
    public sealed class MemoryMembershipProvider : MembershipProvider
    {
        /// <summary>
        /// SQL Server's smallest datetime, which the membership tables use for "never".
        /// </summary>
        private static readonly DateTime Never = new DateTime(1754, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private bool _enablePasswordReset, _enablePasswordRetrieval, _requiresQuestionAndAnswer, _requiresUniqueEmail;
        private int _maxInvalidPasswordAttempts, _passwordAttemptWindow, _minRequiredPasswordLength, _minRequiredNonAlphanumericCharacters;
        private string _passwordStrengthRegularExpression;

        public override string ApplicationName { get; set; }
        public override bool EnablePasswordReset { get { return _enablePasswordReset; } }
        public override bool EnablePasswordRetrieval { get { return _enablePasswordRetrieval; } }
        public override bool RequiresQuestionAndAnswer { get { return _requiresQuestionAndAnswer; } }
        public override bool RequiresUniqueEmail { get { return _requiresUniqueEmail; } }
        public override int MaxInvalidPasswordAttempts { get { return _maxInvalidPasswordAttempts; } }
        public override int PasswordAttemptWindow { get { return _passwordAttemptWindow; } }
        public override int MinRequiredPasswordLength { get { return _minRequiredPasswordLength; } }
        public override int MinRequiredNonAlphanumericCharacters { get { return _minRequiredNonAlphanumericCharacters; } }
        public override string PasswordStrengthRegularExpression { get { return _passwordStrengthRegularExpression; } }
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Hashed; } }

        /// <summary>
        /// Attributes the provider does not know are ignored here, while SqlMembershipProvider
        /// throws a ProviderException for any attribute it does not recognize.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            ApplicationName = config["applicationName"] ?? "/";
            _enablePasswordReset = Setting(config, "enablePasswordReset", true);
            _enablePasswordRetrieval = Setting(config, "enablePasswordRetrieval", false);
            _requiresQuestionAndAnswer = Setting(config, "requiresQuestionAndAnswer", true);
            _requiresUniqueEmail = Setting(config, "requiresUniqueEmail", true);
            _maxInvalidPasswordAttempts = Setting(config, "maxInvalidPasswordAttempts", 5);
            _passwordAttemptWindow = Setting(config, "passwordAttemptWindow", 10);
            _minRequiredPasswordLength = Setting(config, "minRequiredPasswordLength", 7);
            _minRequiredNonAlphanumericCharacters = Setting(config, "minRequiredNonalphanumericCharacters", 1);
            _passwordStrengthRegularExpression = config["passwordStrengthRegularExpression"] ?? "";
            MemoryDatabase.Open(ConfigurationManager.ConnectionStrings[config["connectionStringName"]].ConnectionString);
        }

        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            ValidatePasswordEventArgs validation = new ValidatePasswordEventArgs(username, password, true);
            OnValidatingPassword(validation);
            if (validation.Cancel || !MeetsRules(password))
                status = MembershipCreateStatus.InvalidPassword;
            else if (string.IsNullOrWhiteSpace(username))
                status = MembershipCreateStatus.InvalidUserName;
            else if (RequiresUniqueEmail && string.IsNullOrWhiteSpace(email))
                status = MembershipCreateStatus.InvalidEmail;
            else if (RequiresQuestionAndAnswer && string.IsNullOrWhiteSpace(passwordQuestion))
                status = MembershipCreateStatus.InvalidQuestion;
            else if (RequiresQuestionAndAnswer && string.IsNullOrWhiteSpace(passwordAnswer))
                status = MembershipCreateStatus.InvalidAnswer;
            else if (providerUserKey != null && !(providerUserKey is Guid))
                status = MembershipCreateStatus.InvalidProviderUserKey;
            else
                status = MembershipCreateStatus.Success;
            if (status != MembershipCreateStatus.Success)
                return null;

            lock (MemoryDatabase.Data)
            {
                Guid applicationId = AspNetTables.ApplicationId(ApplicationName, true).Value;
                Guid userId = (Guid?)providerUserKey ?? Guid.NewGuid();
                if (FindUser(username) != null)
                    status = MembershipCreateStatus.DuplicateUserName;
                else if (RequiresUniqueEmail && Members().Any(m => AspNetTables.Same(m.Membership, "LoweredEmail", email)))
                    status = MembershipCreateStatus.DuplicateEmail;
                else if (AspNetTables.Rows("aspnet_Users").Any(u => (Guid)u["UserId"] == userId))
                    status = MembershipCreateStatus.DuplicateProviderUserKey;
                if (status != MembershipCreateStatus.Success)
                    return null;

                DateTime now = DateTime.UtcNow;
                string salt = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
                AspNetTables.Add("aspnet_Users", new Dictionary<string, object> {
                    { "ApplicationId", applicationId }, { "UserId", userId }, { "UserName", username },
                    { "LoweredUserName", username.ToLowerInvariant() }, { "IsAnonymous", false }, { "LastActivityDate", now } });
                AspNetTables.Add("aspnet_Membership", new Dictionary<string, object> {
                    { "ApplicationId", applicationId }, { "UserId", userId }, { "Password", Hash(password, salt) },
                    { "PasswordFormat", (int)MembershipPasswordFormat.Hashed }, { "PasswordSalt", salt },
                    { "Email", email }, { "LoweredEmail", email == null ? null : email.ToLowerInvariant() },
                    { "PasswordQuestion", passwordQuestion }, { "PasswordAnswer", passwordAnswer == null ? null : Hash(passwordAnswer.ToLowerInvariant(), salt) },
                    { "IsApproved", isApproved }, { "IsLockedOut", false }, { "CreateDate", now }, { "LastLoginDate", now },
                    { "LastPasswordChangedDate", now }, { "LastLockoutDate", Never }, { "FailedPasswordAttemptCount", 0 },
                    { "FailedPasswordAttemptWindowStart", Never }, { "FailedPasswordAnswerAttemptCount", 0 },
                    { "FailedPasswordAnswerAttemptWindowStart", Never } });
                MemoryDatabase.Data.AcceptChanges();
                return ToUser(FindUser(username));
            }
        }

        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            return Page(m => true, pageIndex, pageSize, out totalRecords);
        }

        /// <summary>
        /// usernameToMatch is a SQL LIKE pattern: % matches any run of characters, _ any one.
        /// </summary>
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            Regex like = Like(usernameToMatch);
            return Page(m => like.IsMatch((string)m.User["LoweredUserName"]), pageIndex, pageSize, out totalRecords);
        }

        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            Regex like = Like(emailToMatch);
            return Page(m => m.Membership["LoweredEmail"] is string && like.IsMatch((string)m.Membership["LoweredEmail"]), pageIndex, pageSize, out totalRecords);
        }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            if (!(providerUserKey is Guid))
                throw new ArgumentException("The provider user key is not a Guid.", "providerUserKey");
            lock (MemoryDatabase.Data)
                return Touch(Members().FirstOrDefault(m => (Guid)m.User["UserId"] == (Guid)providerUserKey), userIsOnline);
        }

        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            lock (MemoryDatabase.Data)
                return Touch(FindUser(username), userIsOnline);
        }

        public override int GetNumberOfUsersOnline()
        {
            DateTime since = DateTime.UtcNow.AddMinutes(-Membership.UserIsOnlineTimeWindow);
            lock (MemoryDatabase.Data)
                return Members().Count(m => (DateTime)m.User["LastActivityDate"] > since);
        }

        /// <summary>
        /// A wrong password only returns false here; SqlMembershipProvider also raises
        /// FailedPasswordAttemptCount and locks the user out after MaxInvalidPasswordAttempts
        /// failures within PasswordAttemptWindow minutes.
        /// </summary>
        public override bool ValidateUser(string username, string password)
        {
            lock (MemoryDatabase.Data)
            {
                Member member = FindUser(username);
                if (member == null || !(bool)member.Membership["IsApproved"] || (bool)member.Membership["IsLockedOut"]
                    || Hash(password ?? "", (string)member.Membership["PasswordSalt"]) != (string)member.Membership["Password"])
                    return false;
                member.Membership["LastLoginDate"] = member.User["LastActivityDate"] = DateTime.UtcNow;
                MemoryDatabase.Data.AcceptChanges();
                return true;
            }
        }

        public override string ResetPassword(string username, string answer)
        {
            if (!EnablePasswordReset)
                throw new NotSupportedException("Password reset is not enabled.");
            lock (MemoryDatabase.Data)
            {
                Member member = FindUser(username);
                if (member == null)
                    throw new ProviderException("The user '" + username + "' was not found.");
                // A wrong answer throws without being counted, while SqlMembershipProvider counts
                // failed answer attempts toward a lockout.
                if (RequiresQuestionAndAnswer && (answer == null ||
                    Hash(answer.ToLowerInvariant(), (string)member.Membership["PasswordSalt"]) != member.Membership["PasswordAnswer"] as string))
                    throw new MembershipPasswordException("The password answer is wrong.");

                string password = Membership.GeneratePassword(Math.Max(MinRequiredPasswordLength, 14), MinRequiredNonAlphanumericCharacters);
                member.Membership["Password"] = Hash(password, (string)member.Membership["PasswordSalt"]);
                member.Membership["LastPasswordChangedDate"] = DateTime.UtcNow;
                MemoryDatabase.Data.AcceptChanges();
                return password;
            }
        }

        /// <summary>
        /// Only Email, Comment and IsApproved are written here; SqlMembershipProvider also stores
        /// the user's LastLoginDate and LastActivityDate.
        /// </summary>
        public override void UpdateUser(MembershipUser user)
        {
            lock (MemoryDatabase.Data)
            {
                Member member = FindUser(user.UserName);
                if (member == null)
                    throw new ProviderException("The user '" + user.UserName + "' was not found.");
                if (RequiresUniqueEmail && Members().Any(m => m.User != member.User && AspNetTables.Same(m.Membership, "LoweredEmail", user.Email)))
                    throw new ProviderException("The e-mail address '" + user.Email + "' is already in use.");
                member.Membership["Email"] = (object)user.Email ?? DBNull.Value;
                member.Membership["LoweredEmail"] = (object)(user.Email == null ? null : user.Email.ToLowerInvariant()) ?? DBNull.Value;
                member.Membership["Comment"] = (object)user.Comment ?? DBNull.Value;
                member.Membership["IsApproved"] = user.IsApproved;
                MemoryDatabase.Data.AcceptChanges();
            }
        }

        /// <summary>
        /// Removes the membership row and the user's role links; with deleteAllRelatedData, also the
        /// user row and the user's profile and personalization rows.
        /// </summary>
        public override bool DeleteUser(string username, bool deleteAllRelatedData)
        {
            lock (MemoryDatabase.Data)
            {
                Member member = FindUser(username);
                if (member == null)
                    return false;
                object userId = member.User["UserId"];
                List<DataRow> rows = new List<DataRow> { member.Membership };
                // Role links are removed even when deleteAllRelatedData is false; in that case
                // SqlMembershipProvider removes only the membership row.
                rows.AddRange(AspNetTables.Rows("aspnet_UsersInRoles").Where(r => r["UserId"].Equals(userId)));
                if (deleteAllRelatedData)
                {
                    rows.Add(member.User);
                    rows.AddRange(AspNetTables.Rows("aspnet_Profile").Concat(AspNetTables.Rows("aspnet_PersonalizationPerUser"))
                        .Where(r => r["UserId"].Equals(userId)));
                }
                rows.ForEach(r => r.Delete());
                MemoryDatabase.Data.AcceptChanges();
                return true;
            }
        }

        #region Not called by the site
        /// <summary>
        /// These five throw NotSupportedException, whereas SqlMembershipProvider carries out each
        /// of them.
        /// </summary>
        public override bool ChangePassword(string username, string oldPassword, string newPassword) { throw new NotSupportedException(); }
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }
        public override string GetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override string GetUserNameByEmail(string email) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
        #endregion

        /// <summary>
        /// A user's aspnet_Users row with its aspnet_Membership row.
        /// </summary>
        private sealed class Member
        {
            public DataRow User, Membership;
        }

        private IEnumerable<Member> Members()
        {
            Guid? applicationId = AspNetTables.ApplicationId(ApplicationName, false);
            if (applicationId == null)
                return new Member[0];
            Dictionary<Guid, DataRow> memberships = AspNetTables.Rows("aspnet_Membership").ToDictionary(m => (Guid)m["UserId"]);
            return AspNetTables.Rows("aspnet_Users")
                .Where(u => (Guid)u["ApplicationId"] == applicationId && memberships.ContainsKey((Guid)u["UserId"]))
                .Select(u => new Member { User = u, Membership = memberships[(Guid)u["UserId"]] });
        }

        private Member FindUser(string username)
        {
            return Members().FirstOrDefault(m => AspNetTables.Same(m.User, "LoweredUserName", username));
        }

        private MembershipUserCollection Page(Func<Member, bool> filter, int pageIndex, int pageSize, out int totalRecords)
        {
            MembershipUserCollection users = new MembershipUserCollection();
            lock (MemoryDatabase.Data)
            {
                List<Member> found = Members().Where(filter).OrderBy(m => (string)m.User["UserName"]).ToList();
                totalRecords = found.Count;
                foreach (Member member in found.Skip(pageIndex * pageSize).Take(pageSize))
                    users.Add(ToUser(member));
            }
            return users;
        }

        private MembershipUser Touch(Member member, bool userIsOnline)
        {
            if (member != null && userIsOnline)
            {
                member.User["LastActivityDate"] = DateTime.UtcNow;
                MemoryDatabase.Data.AcceptChanges();
            }
            return ToUser(member);
        }

        private MembershipUser ToUser(Member member)
        {
            if (member == null)
                return null;
            DataRow m = member.Membership;
            return new MembershipUser(Name, (string)member.User["UserName"], member.User["UserId"], m["Email"] as string,
                m["PasswordQuestion"] as string, m["Comment"] as string, (bool)m["IsApproved"], (bool)m["IsLockedOut"],
                Local(m["CreateDate"]), Local(m["LastLoginDate"]), Local(member.User["LastActivityDate"]),
                Local(m["LastPasswordChangedDate"]), Local(m["LastLockoutDate"]));
        }

        private bool MeetsRules(string password)
        {
            return password != null && password.Length >= MinRequiredPasswordLength
                && password.Count(c => !char.IsLetterOrDigit(c)) >= MinRequiredNonAlphanumericCharacters
                && (PasswordStrengthRegularExpression.Length == 0 || Regex.IsMatch(password, PasswordStrengthRegularExpression));
        }

        private static string Hash(string value, string salt)
        {
            // SHA-256 is always used here, whereas SqlMembershipProvider hashes with the algorithm
            // that the configuration selects.
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Convert.FromBase64String(salt).Concat(Encoding.Unicode.GetBytes(value)).ToArray()));
        }

        /// <summary>
        /// SQL LIKE, without regard to case: % is any run of characters, _ any one character.
        /// </summary>
        private static Regex Like(string pattern)
        {
            return new Regex("^" + Regex.Escape(pattern.ToLowerInvariant()).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.Singleline);
        }

        private static DateTime Local(object utc)
        {
            return DateTime.SpecifyKind((DateTime)utc, DateTimeKind.Utc).ToLocalTime();
        }

        private static bool Setting(NameValueCollection config, string name, bool defaultValue)
        {
            return config[name] == null ? defaultValue : bool.Parse(config[name]);
        }

        private static int Setting(NameValueCollection config, string name, int defaultValue)
        {
            return config[name] == null ? defaultValue : int.Parse(config[name]);
        }
    }
}
