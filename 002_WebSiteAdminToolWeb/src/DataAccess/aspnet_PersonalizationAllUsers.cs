/*
 * Maps the all-users personalization row for one path onto an Entity Framework entity keyed by
 * PathId, holding the settings as a byte array and a last-updated time. Setters report changes to
 * the object context, and the key setter ignores equal values. The byte array goes through
 * StructuralObject on both read and write. A single navigation property leads back to aspnet_Paths
 * over the same relationship that aspnet_Paths uses to reach this entity.
 */
namespace WebSiteAdminTool.Web.DataAccess
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    /// <KeyProperties>
    /// PathId
    /// </KeyProperties>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AspNetSecurity", Name="aspnet_PersonalizationAllUsers")]
    [global::System.Serializable()]
    public class aspnet_PersonalizationAllUsers : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_PersonalizationAllUsers object.
        /// </summary>
        /// <param name="pathId">Initial value of the PathId property.</param>
        /// <param name="pageSettings">Initial value of the PageSettings property.</param>
        /// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
        public static aspnet_PersonalizationAllUsers Createaspnet_PersonalizationAllUsers(global::System.Guid pathId, global::System.Byte[] pageSettings, global::System.DateTime lastUpdatedDate)
        {
            // Created with no context and with all three non-nullable columns set; a null
            // pageSettings array makes the PageSettings setter throw.
            aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers = new aspnet_PersonalizationAllUsers();
            aspnet_PersonalizationAllUsers.PathId = pathId;
            // The array is handed to the setter as given; later edits the caller makes to its own
            // array are not reported.
            aspnet_PersonalizationAllUsers.PageSettings = pageSettings;
            aspnet_PersonalizationAllUsers.LastUpdatedDate = lastUpdatedDate;
            return aspnet_PersonalizationAllUsers;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid PathId
        {
            get
            {
                return _PathId;
            }
            set
            {
                // Equal keys are skipped, so reassigning the same PathId on a tracked entity does
                // not trigger the context's refusal of key changes.
                if (_PathId != value)
                {
                    this.ReportPropertyChanging("PathId");
                    _PathId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PathId");
                }
            }
        }
        /// <summary>
        /// Key backing field for the context's identity lookup.
        /// </summary>
        private global::System.Guid _PathId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] PageSettings
        {
            get
            {
                // Unlike the other getters, this one returns GetValidValue of the field. Entity
                // Framework hands back a copy there, so changing the returned bytes in place does
                // not alter the entity; assign a new array to record a change.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_PageSettings);
            }
            set
            {
                this.ReportPropertyChanging("PageSettings");
                // The false argument rejects a null array with an exception, after the changing
                // report has already been raised.
                _PageSettings = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PageSettings");
            }
        }
        /// <summary>
        /// Code inside the class that reads this field directly sees the stored array itself, not
        /// the copy the getter returns.
        /// </summary>
        private global::System.Byte[] _PageSettings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            // Not refreshed automatically when PageSettings changes; the caller sets it alongside.
            set
            {
                this.ReportPropertyChanging("LastUpdatedDate");
                _LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastUpdatedDate");
            }
        }
        private global::System.DateTime _LastUpdatedDate;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("AspNetSecurity", "FK__aspnet_Pe__PathI__628FA481", "aspnet_Paths")]
        public WebSiteAdminTool.Web.DataAccess.aspnet_Paths aspnet_Paths
        {
            get
            {
                // Returns the owning path, or null when none is loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Paths>("AspNetSecurity.FK__aspnet_Pe__PathI__628FA481", "aspnet_Paths").Value;
            }
            // Assigning a path here updates the same association that
            // aspnet_Paths.aspnet_PersonalizationAllUsers reads.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Paths>("AspNetSecurity.FK__aspnet_Pe__PathI__628FA481", "aspnet_Paths").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<WebSiteAdminTool.Web.DataAccess.aspnet_Paths> aspnet_PathsReference
        {
            get
            {
                // Returns the reference object, for IsLoaded checks or an explicit Load of the
                // path.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Paths>("AspNetSecurity.FK__aspnet_Pe__PathI__628FA481", "aspnet_Paths");
            }
            set
            {
                // Null is ignored; a non-null reference, such as one restored by DataContract
                // serialization, is initialized into the relationship manager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Paths>("AspNetSecurity.FK__aspnet_Pe__PathI__628FA481", "aspnet_Paths", value);
                }
            }
        }

        #endregion
    }
}
