/*
 * Serves user administration over the ASP.NET Membership and Roles APIs, which read the
 * application's configured providers. GetUsers turns a search criterion and pattern into a
 * sequence of MembershipUser objects. MembersToUserDTOs turns that sequence into UserData objects,
 * and GetUserRoles attaches each user's roles only when role management is enabled. The other
 * methods pass password settings, validation, creation, update and deletion through to Membership.
 */
#region -- Using directives --
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web.Security;

using WebSiteAdminTool.Web.Services.Base;
using WebSiteAdminTool.Web.Services.Contracts;
using WebSiteAdminTool.Web.Services.DTOs;
using WebSiteAdminTool.Web.Services.Utils;

using Constants = WebSiteAdminTool.Web.Services.Utils.Constants;
#endregion

namespace WebSiteAdminTool.Web.Services {
    public class MembershipService : BaseService, IMembershipService {
        public UserData[] GetUsers(Constants.UserSearchCriteria searchBy, string value) {
            IEnumerable<MembershipUser> users = null;

            // Both wildcards become %, so "jo*" becomes "jo%" and "a?c" becomes "a%c". Because of
            // this, ? matches any run of characters, not one character.
            if (value != null) {
                value = value.Replace("*", "%");
                value = value.Replace("?", "%");
            }

            switch (searchBy) {
                case Constants.UserSearchCriteria.None:
                    users = Membership.GetAllUsers().Cast<MembershipUser>();
                    break;
                case Constants.UserSearchCriteria.UserName:
                    // A blank pattern gives an empty result instead of a provider search.
                    if (String.IsNullOrWhiteSpace(value))
                        users = new MembershipUser[0];
                    else
                        users = Membership.FindUsersByName(value).Cast<MembershipUser>();
                    break;
                case Constants.UserSearchCriteria.Email:
                    if (String.IsNullOrWhiteSpace(value))
                        users = new MembershipUser[0];
                    else
                        users = Membership.FindUsersByEmail(value).Cast<MembershipUser>();
                    break;
                case Constants.UserSearchCriteria.IsOnline:
                    // All users are loaded and then filtered in memory. ToArray runs the query
                    // here, so the IsOnline values are read at this point.
                    users = Membership.GetAllUsers().Cast<MembershipUser>().Where<MembershipUser>(u => u.IsOnline).ToArray();
                    break;
                case Constants.UserSearchCriteria.RoleName:
                    if (String.IsNullOrWhiteSpace(value))
                        users = new MembershipUser[0];
                    else
                        users = Roles.GetUsersInRole(value).Select(name => Membership.GetUser(name));
                    break;
                default:
                    break;
            }

            return MembersToUserDTOs(users);
        }

        public int GetNumberOfUsersOnline() {
            return Membership.GetNumberOfUsersOnline();
        }

        public bool ValidateUser(string userName, string password) {
            return Membership.ValidateUser(userName, password);
        }

        public string GenerateValidPassword() {
            return Membership.GeneratePassword(Membership.MinRequiredPasswordLength, Membership.MinRequiredNonAlphanumericCharacters);
        }

        /// <summary>
        /// Returns the new password from ResetPassword. Returns null when resets are disabled in
        /// configuration or when no user matches the key.
        /// </summary>
        public string ResetPassword(object userId) {
            if (Membership.EnablePasswordReset) {
                var user = Membership.GetUser(userId);
                if (null != user) {
                    return user.ResetPassword();
                }
            }

            return null;
        }

        public UserPasswordConstraintsData GetPasswordConstraints() {
            return new UserPasswordConstraintsData {
                EnablePasswordReset = Membership.EnablePasswordReset,
                EnablePasswordRetrieval = Membership.EnablePasswordRetrieval,
                MaxInvalidPasswordAttempts = Membership.MaxInvalidPasswordAttempts,
                MinRequiredNonAlphanumericCharacters = Membership.MinRequiredNonAlphanumericCharacters,
                MinRequiredPasswordLength = Membership.MinRequiredPasswordLength,
                PasswordAttemptWindow = Membership.PasswordAttemptWindow,
                PasswordStrengthRegularExpression = Membership.PasswordStrengthRegularExpression,
                RequiresQuestionAndAnswer = Membership.RequiresQuestionAndAnswer
            };
        }

        public UserData CreateUser(UserData user, string password, string passwordAnswer) {
            // An input that is null or fails Validate returns null without calling the provider.
            // user.Id is passed as the provider user key.
            if (user!=null && user.Validate()) {
                MembershipCreateStatus status;
                MembershipUser newUser = Membership.CreateUser(user.UserName, password, user.Email, user.PasswordQuestion, passwordAnswer, user.IsApproved,user.Id, out status);

                // A status other than Success becomes a plain Exception whose message is the enum
                // name, for example "DuplicateUserName".
                if (status != MembershipCreateStatus.Success)
                    throw new Exception(status.ToString());

                // Roles are passed as null, so a newly created user carries no role list.
                return new UserData(newUser, null);
            } else return null;
        }

        /// <summary>
        /// The member is found by UserName, and only Email, Comment and IsApproved are copied onto
        /// it. The caller's object is returned as given, whether or not it was saved.
        /// </summary>
        public UserData UpdateUser(UserData user) {
            if (user != null && user.Validate()) {
                MembershipUser member = Membership.GetUser(user.UserName);
                member.Email = user.Email;
                member.Comment = user.Comment;
                member.IsApproved = user.IsApproved;
                Membership.UpdateUser(member);
            }

            return user;
        }


        /// <summary>
        /// With the default of false, only the membership record is asked to be removed.
        /// </summary>
        public bool RemoveUser(string userName, bool deleteAllRelatedData = false) {
            return Membership.DeleteUser(userName, deleteAllRelatedData);
        }

        #region -- Private Methods --

        private UserData[] MembersToUserDTOs(IEnumerable<MembershipUser> users) {
            return users
                        .Select<MembershipUser, UserData>(u => { return new UserData(u, GetUserRoles(u.UserName)); })
                        .ToArray<UserData>();
        }

        /// <summary>
        /// Returns null, not an empty array, when IsRoleManagementEnabled is false.
        /// </summary>
        private string[] GetUserRoles(string userName) {
            return IsRoleManagementEnabled ? Roles.GetRolesForUser(userName) : null;
        }

        #endregion

    }
}
