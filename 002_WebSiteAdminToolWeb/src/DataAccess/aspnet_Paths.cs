/*
 * Maps a path row of the AspNetSecurity model onto an Entity Framework entity keyed by PathId. The
 * row holds the owning ApplicationId, the path text and a separately stored lowered copy of it.
 * Scalar setters report each change to the object context around a SetValidValue call, and the key
 * setter skips equal values. Navigation properties lead to the owning application, to at most one
 * all-users personalization entry through a single reference, and to any number of per-user
 * personalization entries through a collection. The static factory fills all four non-nullable
 * columns.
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
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AspNetSecurity", Name="aspnet_Paths")]
    public class aspnet_Paths : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_Paths object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="pathId">Initial value of the PathId property.</param>
        /// <param name="path">Initial value of the Path property.</param>
        /// <param name="loweredPath">Initial value of the LoweredPath property.</param>
        public static aspnet_Paths Createaspnet_Paths(global::System.Guid applicationId, global::System.Guid pathId, global::System.String path, global::System.String loweredPath)
        {
            // Created with no context; the four assignments below cover every scalar column, so
            // none is left at null or unset.
            aspnet_Paths aspnet_Paths = new aspnet_Paths();
            aspnet_Paths.ApplicationId = applicationId;
            aspnet_Paths.PathId = pathId;
            // Path and loweredPath are taken separately, and the factory does not derive one from
            // the other. For "/Admin", the caller passes both "/Admin" and "/admin" itself. A null
            // for either throws from its setter.
            aspnet_Paths.Path = path;
            aspnet_Paths.LoweredPath = loweredPath;
            // Returned unattached; adding it to a context is up to the caller.
            return aspnet_Paths;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for the ApplicationId property in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            // There is no equality check here, unlike the PathId setter, so every assignment
            // raises both change reports even when the Guid is the same.
            set
            {
                this.ReportPropertyChanging("ApplicationId");
                _ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
            }
        }
        /// <summary>
        /// Backing store for ApplicationId; direct writes bypass change tracking.
        /// </summary>
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// There are no comments for the PathId property in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid PathId
        {
            get
            {
                return _PathId;
            }
            // PathId is the entity key, so it is guarded against no-op reassignment.
            set
            {
                // Equal values are skipped because Entity Framework does not let the key of a
                // tracked entity change. Reassigning the same PathId therefore passes silently,
                // but a different value still goes to ReportPropertyChanging.
                if (_PathId != value)
                {
                    this.ReportPropertyChanging("PathId");
                    _PathId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PathId");
                }
            }
        }
        /// <summary>
        /// Key backing field used by the context to identify this path.
        /// </summary>
        private global::System.Guid _PathId;
    
        /// <summary>
        /// There are no comments for the Path property in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Path
        {
            get
            {
                return _Path;
            }
            // Non-nullable column (IsNullable=false on the attribute).
            set
            {
                this.ReportPropertyChanging("Path");
                // The false argument makes a null throw here, after the changing report has
                // already gone out; the old value stays in place.
                _Path = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Path");
            }
        }
        private global::System.String _Path;
    
        /// <summary>
        /// There are no comments for the LoweredPath property in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LoweredPath
        {
            get
            {
                return _LoweredPath;
            }
            // Stored as given. No lowering happens here, and the value is not kept in step with
            // Path.
            set
            {
                this.ReportPropertyChanging("LoweredPath");
                _LoweredPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredPath");
            }
        }
        private global::System.String _LoweredPath;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("AspNetSecurity", "FK__aspnet_Pa__Appli__5AEE82B9", "aspnet_Applications")]
        public WebSiteAdminTool.Web.DataAccess.aspnet_Applications aspnet_Applications
        {
            // Reads the related application through the relationship manager; the result is null
            // when no application is loaded or attached.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Applications>("AspNetSecurity.FK__aspnet_Pa__Appli__5AEE82B9", "aspnet_Applications").Value;
            }
            // Sets the owning application by assigning the reference's Value. The relationship
            // manager also updates the other end of the association.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Applications>("AspNetSecurity.FK__aspnet_Pa__Appli__5AEE82B9", "aspnet_Applications").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<WebSiteAdminTool.Web.DataAccess.aspnet_Applications> aspnet_ApplicationsReference
        {
            // Returns the EntityReference itself, for IsLoaded checks or an explicit Load.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Applications>("AspNetSecurity.FK__aspnet_Pa__Appli__5AEE82B9", "aspnet_Applications");
            }
            set
            {
                // Null is ignored; a non-null reference is connected through
                // InitializeRelatedReference rather than assigned.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_Applications>("AspNetSecurity.FK__aspnet_Pa__Appli__5AEE82B9", "aspnet_Applications", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("AspNetSecurity", "FK__aspnet_Pe__PathI__628FA481", "aspnet_PersonalizationAllUsers")]
        public WebSiteAdminTool.Web.DataAccess.aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers
        {
            // A single reference, so a path has at most one all-users entry. The relationship name
            // also appears on aspnet_PersonalizationAllUsers.aspnet_Paths, so setting either side
            // changes the same association.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_PersonalizationAllUsers>("AspNetSecurity.FK__aspnet_Pe__PathI__628FA481", "aspnet_PersonalizationAllUsers").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_PersonalizationAllUsers>("AspNetSecurity.FK__aspnet_Pe__PathI__628FA481", "aspnet_PersonalizationAllUsers").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<WebSiteAdminTool.Web.DataAccess.aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsersReference
        {
            // Exposes the reference object for the all-users entry, mirroring
            // aspnet_PathsReference on the other entity.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_PersonalizationAllUsers>("AspNetSecurity.FK__aspnet_Pe__PathI__628FA481", "aspnet_PersonalizationAllUsers");
            }
            set
            {
                // As with the other reference setters, null does nothing and a non-null reference
                // is initialized into this entity's relationships.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WebSiteAdminTool.Web.DataAccess.aspnet_PersonalizationAllUsers>("AspNetSecurity.FK__aspnet_Pe__PathI__628FA481", "aspnet_PersonalizationAllUsers", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("AspNetSecurity", "FK__aspnet_Pe__PathI__68487DD7", "aspnet_PersonalizationPerUser")]
        public global::System.Data.Objects.DataClasses.EntityCollection<WebSiteAdminTool.Web.DataAccess.aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            // Returns the live EntityCollection rather than a snapshot, so Add and Remove on it
            // change the relationship directly. It holds only the related rows that have been
            // loaded or attached.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WebSiteAdminTool.Web.DataAccess.aspnet_PersonalizationPerUser>("AspNetSecurity.FK__aspnet_Pe__PathI__68487DD7", "aspnet_PersonalizationPerUser");
            }
            set
            {
                // Null is ignored. A non-null collection is connected with
                // InitializeRelatedCollection, which attaches it to this entity rather than
                // copying its items one by one.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WebSiteAdminTool.Web.DataAccess.aspnet_PersonalizationPerUser>("AspNetSecurity.FK__aspnet_Pe__PathI__68487DD7", "aspnet_PersonalizationPerUser", value);
                }
            }
        }

        #endregion
    }
}
