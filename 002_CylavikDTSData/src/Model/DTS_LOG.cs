/*
 * Defines an Entity Framework entity object mapped to the DTS_LOG type of the DTSModel conceptual
 * model. It holds an integer key, a nullable integer User_Create, a nullable creation timestamp,
 * two free-text strings and one navigation to a DTS_USER. Each scalar setter wraps its assignment
 * in ReportPropertyChanging and ReportPropertyChanged so an ObjectContext can track the edit. The
 * navigation has no field of its own and goes through the RelationshipManager instead.
 * DataContract serialization preserves object references, and XML and SOAP serialization skip the
 * related user.
 */
#pragma warning disable 1591

namespace Cylavik.DTS.Data.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DTSModel", Name="DTS_LOG")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class DTS_LOG : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new DTS_LOG object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static DTS_LOG CreateDTS_LOG(int id)
        {
            // The key is the only value the factory sets; every nullable scalar and the DTS_USER
            // navigation stay null until they are assigned.
            DTS_LOG dTS_LOG = new DTS_LOG();
            // This goes through the Id setter rather than the field. A nonzero id therefore raises
            // the change notifications, while an id of 0 equals the field's default and skips
            // them.
            dTS_LOG.Id = id;
            return dTS_LOG;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only Id has this equality guard. Setting 5 when _Id is already 5 raises neither
                // notification, whereas the other setters below notify on every assignment, even
                // when the value is unchanged.
                if (_Id != value)
                {
                    // This must run before the field changes so the change tracker can capture the
                    // old value; the matching ReportPropertyChanged call follows the write.
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// This is the backing field for the entity key. EntityKeyProperty=true marks it as the
        /// identity the context uses to match this object to its stored row.
        /// </summary>
        private int _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> User_Create
        {
            get
            {
                return _User_Create;
            }
            set
            {
                this.ReportPropertyChanging("User_Create");
                // SetValidValue passes a nullable value through unchanged, so null is stored
                // as-is, in line with IsNullable=true.
                this._User_Create = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("User_Create");
            }
        }
        private global::System.Nullable<int> _User_Create;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Create_Date
        {
            get
            {
                return _Create_Date;
            }
            set
            {
                this.ReportPropertyChanging("Create_Date");
                this._Create_Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Create_Date");
            }
        }
        private global::System.Nullable<global::System.DateTime> _Create_Date;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Action
        {
            get
            {
                return _Action;
            }
            set
            {
                this.ReportPropertyChanging("Action");
                // The second argument, true, lets a null string through; passing false would make
                // SetValidValue reject null with an exception.
                this._Action = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Action");
            }
        }
        private string _Action;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Action_Note
        {
            get
            {
                return _Action_Note;
            }
            set
            {
                this.ReportPropertyChanging("Action_Note");
                this._Action_Note = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Action_Note");
            }
        }
        private string _Action_Note;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_DTS_USER", "DTS_USER")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Cylavik.DTS.Data.Model.DTS_USER DTS_USER
        {
            get
            {
                // This reads the related DTS_USER through the RelationshipManager, using the
                // model-qualified association name and the target role. Both strings must match
                // the DTSModel association exactly. The result is null when no user is related or
                // loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_USER>("DTSModel.FK_DTS_LOG_DTS_USER", "DTS_USER").Value;
            }
            // Assigning a user relates this log to it in the relationship manager; assigning null
            // removes that relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_USER>("DTSModel.FK_DTS_LOG_DTS_USER", "DTS_USER").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Cylavik.DTS.Data.Model.DTS_USER> DTS_USERReference
        {
            get
            {
                // This returns the same EntityReference that the DTS_USER property wraps, which
                // gives access to Load, IsLoaded and the related user's EntityKey.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_USER>("DTSModel.FK_DTS_LOG_DTS_USER", "DTS_USER");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot clear the reference. A
                // non-null reference, such as one rebuilt by DataContract deserialization, is
                // hooked to this entity through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Cylavik.DTS.Data.Model.DTS_USER>("DTSModel.FK_DTS_LOG_DTS_USER", "DTS_USER", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#pragma warning restore 1591
