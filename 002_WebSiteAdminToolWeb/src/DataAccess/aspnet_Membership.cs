/*
 * Maps one membership row of the AspNetSecurity model onto an Entity Framework entity keyed by
 * UserId. The row carries password data, approval and lockout flags, timestamps and failed-attempt
 * counters. Every scalar setter reports the change before and after storing the value, so the
 * object context can track the edit and listeners can see it. Each value passes through
 * StructuralObject.SetValidValue, which rejects null for the non-nullable strings. Two navigation
 * properties reach the owning application and user through the relationship manager, each also
 * exposed as an EntityReference for loading or attaching. The static factory fills every
 * non-nullable column in one call.
 */
namespace WebSiteAdminTool.Web.DataAccess
{
    /// <summary>
    /// There are no comments for AspNetSecurity.aspnet_Membership in the schema.
    /// </summary>
    /// <KeyProperties>
    /// UserId
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AspNetSecurity", Name="aspnet_Membership")]
    public class aspnet_Membership : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_Membership object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="passwordFormat">Initial value of the PasswordFormat property.</param>
        /// <param name="passwordSalt">Initial value of the PasswordSalt property.</param>
        /// <param name="isApproved">Initial value of the IsApproved property.</param>
        /// <param name="isLockedOut">Initial value of the IsLockedOut property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="lastLoginDate">Initial value of the LastLoginDate property.</param>
        /// <param name="lastPasswordChangedDate">Initial value of the LastPasswordChangedDate property.</param>
        /// <param name="lastLockoutDate">Initial value of the LastLockoutDate property.</param>
        /// <param name="failedPasswordAttemptCount">Initial value of the FailedPasswordAttemptCount property.</param>
        /// <param name="failedPasswordAttemptWindowStart">Initial value of the FailedPasswordAttemptWindowStart property.</param>
        /// <param name="failedPasswordAnswerAttemptCount">Initial value of the FailedPasswordAnswerAttemptCount property.</param>
        /// <param name="failedPasswordAnswerAttemptWindowStart">Initial value of the FailedPasswordAnswerAttemptWindowStart property.</param>
        public static aspnet_Membership Createaspnet_Membership(global::System.Guid applicationId, global::System.Guid userId, global::System.String password, global::System.Int32 passwordFormat, global::System.String passwordSalt, global::System.Boolean isApproved, global::System.Boolean isLockedOut, global::System.DateTime createDate, global::System.DateTime lastLoginDate, global::System.DateTime lastPasswordChangedDate, global::System.DateTime lastLockoutDate, global::System.Int32 failedPasswordAttemptCount, global::System.DateTime failedPasswordAttemptWindowStart, global::System.Int32 failedPasswordAnswerAttemptCount, global::System.DateTime failedPasswordAnswerAttemptWindowStart)
        {
            // Builds a new entity with no object context. The change reports raised by each
            // assignment below go to any listeners, but no context tracks them until a caller adds
            // the object to one.
            aspnet_Membership aspnet_Membership = new aspnet_Membership();
            // Only the columns the model marks non-nullable are set here. MobilePIN, Email,
            // LoweredEmail, PasswordQuestion, PasswordAnswer and Comment stay null until they are
            // assigned separately.
            aspnet_Membership.ApplicationId = applicationId;
            // The key is assigned while the entity is still outside any context, where it can be
            // set without the context refusing a key change; see the UserId setter.
            aspnet_Membership.UserId = userId;
            // Password and PasswordSalt are non-nullable strings. Passing null for either makes
            // its setter throw, so the factory returns nothing.
            aspnet_Membership.Password = password;
            // The integer is stored as given; nothing in this class checks its range or gives it a
            // meaning.
            aspnet_Membership.PasswordFormat = passwordFormat;
            aspnet_Membership.PasswordSalt = passwordSalt;
            aspnet_Membership.IsApproved = isApproved;
            aspnet_Membership.IsLockedOut = isLockedOut;
            // The four dates are value types and pass through unchanged. The factory supplies no
            // defaults of its own, so the caller decides every starting timestamp.
            aspnet_Membership.CreateDate = createDate;
            aspnet_Membership.LastLoginDate = lastLoginDate;
            aspnet_Membership.LastPasswordChangedDate = lastPasswordChangedDate;
            aspnet_Membership.LastLockoutDate = lastLockoutDate;
            // Both attempt counters and their window starts are taken from the caller unchanged.
            // Nothing in this class increments, resets or compares them.
            aspnet_Membership.FailedPasswordAttemptCount = failedPasswordAttemptCount;
            aspnet_Membership.FailedPasswordAttemptWindowStart = failedPasswordAttemptWindowStart;
            aspnet_Membership.FailedPasswordAnswerAttemptCount = failedPasswordAnswerAttemptCount;
            aspnet_Membership.FailedPasswordAnswerAttemptWindowStart = failedPasswordAnswerAttemptWindowStart;
            // Returned unattached; adding it to a context and saving it is left to the caller.
            return aspnet_Membership;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for the ApplicationId property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid ApplicationId
        {
            // Returns the backing field directly, with no lookup or copy.
            get
            {
                return _ApplicationId;
            }
            // Raises the changing report before the store and the changed report after it, so the
            // tracker can mark ApplicationId modified. Unlike the UserId setter, there is no
            // same-value check, so assigning the current Guid still raises both reports. A Guid
            // has no null state, so SetValidValue hands it back as is.
            set
            {
                this.ReportPropertyChanging("ApplicationId");
                _ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
            }
        }
        /// <summary>
        /// Backing store for ApplicationId. Writing this field directly would skip both change
        /// reports and leave a tracking context unaware of the edit.
        /// </summary>
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// There are no comments for the UserId property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            // UserId is the entity key (EntityKeyProperty=true), so this setter differs from the
            // others.
            set
            {
                // Only a differing value is reported and stored. Entity Framework does not let the
                // key of a tracked entity change, so this check lets a caller reassign the same
                // UserId without reaching that refusal.
                if (_UserId != value)
                {
                    this.ReportPropertyChanging("UserId");
                    _UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserId");
                }
            }
        }
        /// <summary>
        /// Key backing field; the context uses it to identify this entity, so it has to be settled
        /// before the entity is attached.
        /// </summary>
        private global::System.Guid _UserId;
    
        /// <summary>
        /// There are no comments for the Password property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            // Non-nullable string column; see the false argument below.
            set
            {
                // Raised before validation. If the next line throws, listeners have already seen a
                // changing report, but the field keeps its old value.
                this.ReportPropertyChanging("Password");
                // The false argument tells SetValidValue the value may not be null; a null
                // assignment throws a ConstraintException instead of being stored.
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
    
        /// <summary>
        /// There are no comments for the PasswordFormat property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PasswordFormat
        {
            get
            {
                return _PasswordFormat;
            }
            // Stored as a plain integer; this class has no mapping from the number to a named
            // format.
            set
            {
                this.ReportPropertyChanging("PasswordFormat");
                _PasswordFormat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PasswordFormat");
            }
        }
        private global::System.Int32 _PasswordFormat;
    
        /// <summary>
        /// There are no comments for the PasswordSalt property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String PasswordSalt
        {
            get
            {
                return _PasswordSalt;
            }
            // Follows the same non-null rule as Password. The salt is stored next to the password,
            // but this class never combines the two.
            set
            {
                this.ReportPropertyChanging("PasswordSalt");
                _PasswordSalt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PasswordSalt");
            }
        }
        private global::System.String _PasswordSalt;
    
        /// <summary>
        /// There are no comments for the MobilePIN property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MobilePIN
        {
            get
            {
                return _MobilePIN;
            }
            // MobilePIN is nullable (IsNullable=true), so clearing it is allowed.
            set
            {
                this.ReportPropertyChanging("MobilePIN");
                // The true argument matches IsNullable=true on the attribute, so null passes
                // through and is stored.
                _MobilePIN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobilePIN");
            }
        }
        private global::System.String _MobilePIN;
    
        /// <summary>
        /// There are no comments for the Email property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            // Email is stored exactly as given. Its setter does not touch LoweredEmail, so a
            // caller changing one has to set the other itself to keep them matching.
            set
            {
                this.ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
    
        /// <summary>
        /// There are no comments for the LoweredEmail property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LoweredEmail
        {
            get
            {
                return _LoweredEmail;
            }
            set
            {
                this.ReportPropertyChanging("LoweredEmail");
                _LoweredEmail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LoweredEmail");
            }
        }
        private global::System.String _LoweredEmail;
    
        /// <summary>
        /// There are no comments for the PasswordQuestion property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PasswordQuestion
        {
            get
            {
                return _PasswordQuestion;
            }
            // Nullable, so a membership can exist without a question.
            set
            {
                this.ReportPropertyChanging("PasswordQuestion");
                _PasswordQuestion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PasswordQuestion");
            }
        }
        private global::System.String _PasswordQuestion;
    
        /// <summary>
        /// There are no comments for the PasswordAnswer property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PasswordAnswer
        {
            get
            {
                return _PasswordAnswer;
            }
            // Stored as given; this setter applies no hashing or other transformation to the
            // answer.
            set
            {
                this.ReportPropertyChanging("PasswordAnswer");
                _PasswordAnswer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PasswordAnswer");
            }
        }
        private global::System.String _PasswordAnswer;
    
        /// <summary>
        /// There are no comments for the IsApproved property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsApproved
        {
            get
            {
                return _IsApproved;
            }
            // A bool has no null state, so the IsNullable=false flag on the attribute only
            // describes the column.
            set
            {
                this.ReportPropertyChanging("IsApproved");
                _IsApproved = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsApproved");
            }
        }
        private global::System.Boolean _IsApproved;
    
        /// <summary>
        /// There are no comments for the IsLockedOut property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsLockedOut
        {
            get
            {
                return _IsLockedOut;
            }
            // Changing this flag does not update LastLockoutDate or either attempt counter; each
            // of those is set on its own.
            set
            {
                this.ReportPropertyChanging("IsLockedOut");
                _IsLockedOut = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsLockedOut");
            }
        }
        private global::System.Boolean _IsLockedOut;
    
        /// <summary>
        /// There are no comments for the CreateDate property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            // DateTime values pass through SetValidValue unchanged, Kind included; no conversion
            // to or from UTC happens here.
            set
            {
                this.ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// There are no comments for the LastLoginDate property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastLoginDate
        {
            get
            {
                return _LastLoginDate;
            }
            // Like CreateDate, any DateTime is accepted with no check against the other dates.
            set
            {
                this.ReportPropertyChanging("LastLoginDate");
                _LastLoginDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastLoginDate");
            }
        }
        private global::System.DateTime _LastLoginDate;
    
        /// <summary>
        /// There are no comments for the LastPasswordChangedDate property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastPasswordChangedDate
        {
            get
            {
                return _LastPasswordChangedDate;
            }
            // Not updated when Password or PasswordSalt changes; callers set it themselves.
            set
            {
                this.ReportPropertyChanging("LastPasswordChangedDate");
                _LastPasswordChangedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastPasswordChangedDate");
            }
        }
        private global::System.DateTime _LastPasswordChangedDate;
    
        /// <summary>
        /// There are no comments for the LastLockoutDate property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastLockoutDate
        {
            get
            {
                return _LastLockoutDate;
            }
            set
            {
                this.ReportPropertyChanging("LastLockoutDate");
                _LastLockoutDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastLockoutDate");
            }
        }
        private global::System.DateTime _LastLockoutDate;
    
        /// <summary>
        /// There are no comments for the FailedPasswordAttemptCount property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 FailedPasswordAttemptCount
        {
            get
            {
                return _FailedPasswordAttemptCount;
            }
            // Any Int32 is accepted, negative values included; no range is checked here.
            set
            {
                this.ReportPropertyChanging("FailedPasswordAttemptCount");
                _FailedPasswordAttemptCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FailedPasswordAttemptCount");
            }
        }
        private global::System.Int32 _FailedPasswordAttemptCount;
    
        /// <summary>
        /// There are no comments for the FailedPasswordAttemptWindowStart property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime FailedPasswordAttemptWindowStart
        {
            get
            {
                return _FailedPasswordAttemptWindowStart;
            }
            // Linked to FailedPasswordAttemptCount by name only. This class does not reset one
            // when the other changes.
            set
            {
                this.ReportPropertyChanging("FailedPasswordAttemptWindowStart");
                _FailedPasswordAttemptWindowStart = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FailedPasswordAttemptWindowStart");
            }
        }
        private global::System.DateTime _FailedPasswordAttemptWindowStart;
    
        /// <summary>
        /// There are no comments for the FailedPasswordAnswerAttemptCount property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 FailedPasswordAnswerAttemptCount
        {
            get
            {
                return _FailedPasswordAnswerAttemptCount;
            }
            // The answer-attempt counter and its window are independent of the password-attempt
            // pair above; changing one pair leaves the other untouched.
            set
            {
                this.ReportPropertyChanging("FailedPasswordAnswerAttemptCount");
                _FailedPasswordAnswerAttemptCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FailedPasswordAnswerAttemptCount");
            }
        }
        private global::System.Int32 _FailedPasswordAnswerAttemptCount;
    
        /// <summary>
        /// There are no comments for the FailedPasswordAnswerAttemptWindowStart property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime FailedPasswordAnswerAttemptWindowStart
        {
            get
            {
                return _FailedPasswordAnswerAttemptWindowStart;
            }
            set
            {
                this.ReportPropertyChanging("FailedPasswordAnswerAttemptWindowStart");
                _FailedPasswordAnswerAttemptWindowStart = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FailedPasswordAnswerAttemptWindowStart");
            }
        }
        private global::System.DateTime _FailedPasswordAnswerAttemptWindowStart;
    
        /// <summary>
        /// There are no comments for the Comment property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            // Nullable free text; assigning null clears it.
            set
            {
                this.ReportPropertyChanging("Comment");
                _Comment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for AspNetSecurity.FK__aspnet_Me__Appli__21B6055D in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("AspNetSecurity", "FK__aspnet_Me__Appli__21B6055D", "aspnet_Applications")]
        public WebSiteAdminTool.Web.DataAccess.aspnet_Applications aspnet_Applications
        {
            // Looks up the related application through the relationship manager on every call, by
            // relationship name and target role. The Value it returns is whatever the reference
            // currently holds, which can be null when nothing is loaded or attached.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Applications>("AspNetSecurity.FK__aspnet_Me__Appli__21B6055D", "aspnet_Applications").Value;
            }
            // Assigning Value changes which application this membership belongs to. The
            // relationship name and role strings must match the EdmRelationshipNavigationProperty
            // attribute above, or the lookup cannot find the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Applications>("AspNetSecurity.FK__aspnet_Me__Appli__21B6055D", "aspnet_Applications").Value = value;
            }
        }
        /// <summary>
        /// Reference for AspNetSecurity.FK__aspnet_Me__Appli__21B6055D in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<WebSiteAdminTool.Web.DataAccess.aspnet_Applications> aspnet_ApplicationsReference
        {
            // Returns the EntityReference object itself rather than its target, so callers can
            // check IsLoaded or call Load before reading Value.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Applications>("AspNetSecurity.FK__aspnet_Me__Appli__21B6055D", "aspnet_Applications");
            }
            // Exists so serializers that set DataMember properties can restore the reference.
            set
            {
                // A null assignment is ignored. A non-null reference is wired into this entity's
                // relationship manager through InitializeRelatedReference, so a reference restored
                // by serialization is reconnected rather than copied.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Applications>("AspNetSecurity.FK__aspnet_Me__Appli__21B6055D", "aspnet_Applications", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for AspNetSecurity.FK__aspnet_Me__UserI__22AA2996 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("AspNetSecurity", "FK__aspnet_Me__UserI__22AA2996", "aspnet_Users")]
        public WebSiteAdminTool.Web.DataAccess.aspnet_Users aspnet_Users
        {
            // Uses the same pattern as the application navigation, over the relationship to
            // aspnet_Users. XmlIgnore and SoapIgnore keep XML and SOAP serializers from following
            // this link, while DataMember still includes it in DataContract serialization. There,
            // IsReference=true on the class keeps the cycles between related entities from
            // repeating objects.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Users>("AspNetSecurity.FK__aspnet_Me__UserI__22AA2996", "aspnet_Users").Value;
            }
            // Setting Value moves this membership to another user entity. The relationship manager
            // also updates the other end of the association.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Users>("AspNetSecurity.FK__aspnet_Me__UserI__22AA2996", "aspnet_Users").Value = value;
            }
        }
        /// <summary>
        /// Reference for AspNetSecurity.FK__aspnet_Me__UserI__22AA2996 in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<WebSiteAdminTool.Web.DataAccess.aspnet_Users> aspnet_UsersReference
        {
            // BrowsableAttribute(false) hides this reference from designers and property grids.
            // Code can still use it to load the user explicitly.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Users>("AspNetSecurity.FK__aspnet_Me__UserI__22AA2996", "aspnet_Users");
            }
            set
            {
                // Like the application reference setter, this ignores null and initializes a
                // non-null reference instead of replacing it.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Users>("AspNetSecurity.FK__aspnet_Me__UserI__22AA2996", "aspnet_Users", value);
                }
            }
        }

        #endregion
    }
}
