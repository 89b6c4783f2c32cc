/*
 * Runs MembershipService against the configured membership and role stores and checks what it
 * returns, mostly by reading the stores back through the Membership and Roles APIs. Every user,
 * role and search pattern carries random hex text, so each test finds only its own data in a
 * shared store. Users are made through the service with one shared password, so later validation
 * and reset checks know the old password. Role links are written through the entity model by
 * AddToRole rather than through the service.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web.Security;
using WebSiteAdminTool.Web.DataAccess;
using WebSiteAdminTool.Web.Services;
using WebSiteAdminTool.Web.Services.DTOs;
using Xunit;
using Criteria = WebSiteAdminTool.Web.Services.Utils.Constants.UserSearchCriteria;

namespace WebSiteAdminTool.Tests
{
    public class MembershipServiceTests
    {
        /// <summary>
        /// This password meets the configured rules checked below: it is exactly 8 characters long
        /// and its '#' is the one non-alphanumeric character required.
        /// </summary>
        private const string Password = "secret#1";
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own service.
        /// </summary>
        private readonly MembershipService _service = new MembershipService();

        [Fact]
        public void GetUsersListsAllOrSearchesByEachCriterion()
        {
            // The first 8 hex characters of a Guid, shared by both user names and both role names,
            // so each search below can match only this test's data.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Both names are 9 characters long, so CreateUser keeps them as given instead of
            // adding a suffix; the exact-match patterns below depend on that.
            UserData first = CreateUser("a" + tag), second = CreateUser("b" + tag);
            Roles.CreateRole("Zeta" + tag);
            Roles.CreateRole("Alpha" + tag);
            // Only the first user gets roles, and Zeta is linked before Alpha, so the order of the
            // joined roles can be checked.
            AddToRole("Zeta" + tag, first.UserName);
            AddToRole("Alpha" + tag, first.UserName);

            // Searching with None and a null value lists every user; Single also proves the user
            // appears only once.
            UserData listed = _service.GetUsers(Criteria.None, null).Single(u => u.UserName == first.UserName);
            // The roles come back joined by commas in alphabetical order, not in the order they
            // were linked.
            Assert.Equal("Alpha" + tag + ",Zeta" + tag, listed.UserRoles);
            // '?' matches one character, so the pattern matches the "a" and "b" names; the result
            // is expected in that order.
            Assert.Equal(new[] { first.UserName, second.UserName }, Names(_service.GetUsers(Criteria.UserName, "?" + tag)));
            // The pattern matches the second user's address "b…@example.org" even though its first
            // letter is uppercase.
            Assert.Equal(new[] { second.UserName }, Names(_service.GetUsers(Criteria.Email, "B" + tag + "@*")));
            Assert.Equal(new[] { first.UserName }, Names(_service.GetUsers(Criteria.RoleName, "Zeta" + tag)));
            // Contains rather than Equal, because users made by other tests can be online too.
            Assert.Contains(second.UserName, Names(_service.GetUsers(Criteria.IsOnline, null)));
            // A blank or empty search value gives no users rather than all of them.
            Assert.Empty(_service.GetUsers(Criteria.UserName, " "));
            Assert.Empty(_service.GetUsers(Criteria.RoleName, ""));
        }

        [Fact]
        public void ValidateUserAcceptsOnlyTheRightPassword()
        {
            UserData user = CreateUser("valid");

            Assert.True(_service.ValidateUser(user.UserName, Password));
            // One extra character is enough for the password to be refused.
            Assert.False(_service.ValidateUser(user.UserName, Password + "x"));
        }

        [Fact]
        public void GenerateValidPasswordMeetsTheConfiguredRules()
        {
            string password = _service.GenerateValidPassword();

            // These two checks match the minimum length of 8 and the one non-alphanumeric
            // character that GetPasswordConstraints reports.
            Assert.True(password.Length >= 8);
            Assert.True(password.Count(c => !char.IsLetterOrDigit(c)) >= 1);
            // CreateUser accepting the password also shows that it passes the configured strength
            // expression.
            Assert.NotNull(_service.CreateUser(NewUser("generated"), password, null));
        }

        [Fact]
        public void ResetPasswordGivesANewPasswordThatReplacesTheOld()
        {
            UserData user = CreateUser("reset");

            // The reset looks the user up by UserId, not by name, and returns the new password.
            string newPassword = _service.ResetPassword(user.UserId);

            Assert.True(_service.ValidateUser(user.UserName, newPassword));
            Assert.False(_service.ValidateUser(user.UserName, Password));
            // An id that belongs to no user gives null rather than an exception.
            Assert.Null(_service.ResetPassword(Guid.NewGuid()));
        }

        [Fact]
        public void GetNumberOfUsersOnlineCountsANewUser()
        {
            int before = _service.GetNumberOfUsersOnline();

            CreateUser("online");

            // Exactly one more only holds because the assembly turns off parallel tests, so no
            // other test adds users in between.
            Assert.Equal(before + 1, _service.GetNumberOfUsersOnline());
        }

        [Fact]
        public void GetPasswordConstraintsMirrorsTheConfiguration()
        {
            UserPasswordConstraintsData constraints = _service.GetPasswordConstraints();

            // These values come from the provider configuration, so changing that configuration
            // means changing this test too.
            Assert.True(constraints.EnablePasswordReset);
            Assert.False(constraints.EnablePasswordRetrieval);
            Assert.False(constraints.RequiresQuestionAndAnswer);
            Assert.Equal(5, constraints.MaxInvalidPasswordAttempts);
            Assert.Equal(10, constraints.PasswordAttemptWindow);
            Assert.Equal(8, constraints.MinRequiredPasswordLength);
            Assert.Equal(1, constraints.MinRequiredNonAlphanumericCharacters);
            Assert.Equal(@"^\S+$", constraints.PasswordStrengthRegularExpression);
        }

        [Fact]
        public void CreateUserStoresTheUser()
        {
            UserData created = CreateUser("created");

            // The user is read straight from the provider, not through the service, to show that
            // it was really stored.
            MembershipUser stored = Membership.GetUser(created.UserName);
            Assert.Equal(created.UserId, stored.ProviderUserKey);
            // NewUser builds the address from the name when no mailbox is given.
            Assert.Equal(created.UserName + "@example.org", stored.Email);
        }

        [Fact]
        public void UpdateUserStoresEmailCommentAndApproval()
        {
            UserData user = CreateUser("updated");
            // Prefixing keeps the address unique, so the update cannot clash with another user's
            // address.
            user.Email = "changed." + user.Email;
            user.Comment = "A comment";
            user.IsApproved = false;

            _service.UpdateUser(user);

            MembershipUser stored = Membership.GetUser(user.UserName);
            Assert.Equal(user.Email, stored.Email);
            Assert.Equal("A comment", stored.Comment);
            Assert.False(stored.IsApproved);
            // An unapproved user fails validation even with the right password.
            Assert.False(_service.ValidateUser(user.UserName, Password));
        }

        [Fact]
        public void RemoveUserRemovesTheUserAndItsRoles()
        {
            UserData user = CreateUser("removed");
            string role = "Role" + user.UserName;
            Roles.CreateRole(role);
            AddToRole(role, user.UserName);

            // Passing true as the second argument also removes the user's role link.
            Assert.True(_service.RemoveUser(user.UserName, true));

            Assert.Null(Membership.GetUser(user.UserName));
            Assert.Empty(Roles.GetUsersInRole(role));
            // The user no longer exists, so the one-argument overload reports false.
            Assert.False(_service.RemoveUser(user.UserName));
        }

        [Fact]
        public void CreateUserRefusesAnInvalidUser()
        {
            UserData user = CreateUser("duplicate");

            // An empty name raises InvalidOperationException, while the other failures raise a
            // plain Exception whose message names the creation status; Assert.Throws matches the
            // exact type.
            Assert.Throws<InvalidOperationException>(() => _service.CreateUser(NewUser(""), Password, null));
            // Same name but another mailbox gives a duplicate name; the next line uses a new name
            // with the same mailbox to get a duplicate address.
            Assert.Equal("DuplicateUserName", Assert.Throws<Exception>(() => _service.CreateUser(NewUser(user.UserName, "other"), Password, null)).Message);
            Assert.Equal("DuplicateEmail", Assert.Throws<Exception>(() => _service.CreateUser(NewUser("other" + user.UserName, user.UserName), Password, null)).Message);
            // "a#1" is only 3 characters, under the minimum of 8; the next password has 9
            // characters but no non-alphanumeric one.
            Assert.Equal("InvalidPassword", Assert.Throws<Exception>(() => _service.CreateUser(NewUser("short"), "a#1", null)).Message);
            Assert.Equal("InvalidPassword", Assert.Throws<Exception>(() => _service.CreateUser(NewUser("alnum"), "abcdefgh1", null)).Message);
        }

        private static UserData NewUser(string name, string mailbox = null)
        {
            // The mailbox defaults to the user name, so addresses follow the name unless a test
            // asks for a clash.
            return new UserData(new MembershipUser("MemoryMembershipProvider", name, null, (mailbox ?? name) + "@example.org",
                null, null, true, false, DateTime.Now, DateTime.Now, DateTime.Now, DateTime.Now, DateTime.Now));
        }

        private UserData CreateUser(string prefix)
        {
            // Prefixes longer than 8 characters are used as they are; shorter ones get 8 hex
            // characters, so "valid" becomes a 13-character name.
            string name = prefix.Length > 8 ? prefix : prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
            return _service.CreateUser(NewUser(name), Password, null);
        }

        private static string[] Names(UserData[] users)
        {
            return users.Select(u => u.UserName).ToArray();
        }

        /// <summary>
        /// Links a user to a role through the model, as the site's other parts would.
        /// </summary>
        private static void AddToRole(string roleName, string userName)
        {
            // Each call opens and disposes its own context from the named connection string.
            using (AspNetSecurityEntities context = new AspNetSecurityEntities(ConfigurationManager.ConnectionStrings["AspNetSecurityEntities"].ConnectionString))
            {
                // First throws if the role or the user is missing; adding the user to the role's
                // collection records the link when SaveChanges runs.
                context.aspnet_Roles.Where(r => r.RoleName == roleName).First().aspnet_Users
                    .Add(context.aspnet_Users.Where(u => u.UserName == userName).First());
                context.SaveChanges();
            }
        }
    }
}
