/*
 * Defines an Entity Framework entity object mapped to the DTS_LOG_TRANFER_DETAIL type of the
 * DTSModel conceptual model. It holds an integer key plus nullable start and end timestamps,
 * integer Status and Type codes, a file name, double-valued BufferSize and OffSet, two branch ids,
 * a user id and a LogTransferId. Each scalar lives in a private field, and its setter wraps the
 * write in ReportPropertyChanging and ReportPropertyChanged so an ObjectContext can track edits.
 * Four navigations have no fields of their own; each reads and writes an EntityReference fetched
 * from the RelationshipManager by association and role name. Two of them point to DTS_BRANCH, one
 * to DTS_USER and one to DTS_LOG_TRANSFER. DataContract and binary serialization include the
 * navigations, while XML and SOAP serialization skip them.
 */
#pragma warning disable 1591

namespace Cylavik.DTS.Data.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DTSModel", Name="DTS_LOG_TRANFER_DETAIL")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class DTS_LOG_TRANFER_DETAIL : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new DTS_LOG_TRANFER_DETAIL object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static DTS_LOG_TRANFER_DETAIL CreateDTS_LOG_TRANFER_DETAIL(int id)
        {
            // A new instance starts with every nullable scalar null and all four navigation
            // references empty; the caller fills in the rest after the factory returns.
            DTS_LOG_TRANFER_DETAIL dTS_LOG_TRANFER_DETAIL = new DTS_LOG_TRANFER_DETAIL();
            // The key goes through the property setter, so an id other than 0 raises change
            // notifications, while 0 matches the field default and is skipped by the equality
            // guard.
            dTS_LOG_TRANFER_DETAIL.Id = id;
            return dTS_LOG_TRANFER_DETAIL;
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
                // Reassigning the current key is a no-op with no notifications; the other setters
                // in this class have no such check and notify on every assignment.
                if (_Id != value)
                {
                    // Calling this before the write lets the tracker record the original key
                    // value; reversing the order would lose that snapshot.
                    this.ReportPropertyChanging("Id");
                    // For a non-nullable int, SetValidValue returns the value unchanged, so this
                    // is a plain store.
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// This is the entity key's storage. EntityKeyProperty=true and IsNullable=false on the
        /// property make it the identity the context resolves rows by.
        /// </summary>
        private int _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                // The property name passed here must match the EDM scalar property name exactly,
                // because the tracker looks up the member by this string.
                this.ReportPropertyChanging("StartDate");
                // A null DateTime is accepted and stored as-is; SetValidValue does not check it
                // against EndDate or any other value.
                this._StartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _StartDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                // Nothing here orders EndDate after StartDate. For example, StartDate 10:05 with
                // EndDate 10:00 is stored without complaint.
                this.ReportPropertyChanging("EndDate");
                this._EndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EndDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EndDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Status
        {
            get
            {
                return _Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                // Status is a bare nullable integer with no range check in this setter; any int,
                // or null, is accepted.
                this._Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Status");
            }
        }
        private global::System.Nullable<int> _Status;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                // Type is stored the same way as Status: a nullable int with no range check.
                this._Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Type");
            }
        }
        private global::System.Nullable<int> _Type;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                this.ReportPropertyChanging("FileName");
                // The second argument, true, allows a null file name; false would make
                // SetValidValue throw on null.
                this._FileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FileName");
            }
        }
        private string _FileName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> BufferSize
        {
            get
            {
                return _BufferSize;
            }
            set
            {
                this.ReportPropertyChanging("BufferSize");
                // Both BufferSize and OffSet are nullable doubles passed through SetValidValue
                // without a sign or range check. Because they are doubles, byte counts above 2^53
                // cannot all be represented exactly.
                this._BufferSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BufferSize");
            }
        }
        private global::System.Nullable<double> _BufferSize;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> OffSet
        {
            get
            {
                return _OffSet;
            }
            set
            {
                this.ReportPropertyChanging("OffSet");
                // As with BufferSize, a negative or fractional OffSet such as -1.5 is stored
                // unchanged.
                this._OffSet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OffSet");
            }
        }
        private global::System.Nullable<double> _OffSet;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BranchId_Sent
        {
            get
            {
                return _BranchId_Sent;
            }
            set
            {
                this.ReportPropertyChanging("BranchId_Sent");
                // This plain integer is independent of the DTS_BRANCH and DTS_BRANCH1 navigation
                // references; nothing in this class copies a value between them.
                this._BranchId_Sent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BranchId_Sent");
            }
        }
        private global::System.Nullable<int> _BranchId_Sent;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BranchId_Receive
        {
            get
            {
                return _BranchId_Receive;
            }
            set
            {
                this.ReportPropertyChanging("BranchId_Receive");
                // Like BranchId_Sent, this is written only through its own setter and is never
                // derived from a navigation property here.
                this._BranchId_Receive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BranchId_Receive");
            }
        }
        private global::System.Nullable<int> _BranchId_Receive;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> User
        {
            get
            {
                return _User;
            }
            set
            {
                this.ReportPropertyChanging("User");
                // User is a separate scalar from the DTS_USER navigation, and the two are not kept
                // in step by this class.
                this._User = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("User");
            }
        }
        private global::System.Nullable<int> _User;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> LogTransferId
        {
            get
            {
                return _LogTransferId;
            }
            set
            {
                this.ReportPropertyChanging("LogTransferId");
                // LogTransferId is set independently of the DTS_LOG_TRANSFER navigation below;
                // assigning one does not update the other in this code.
                this._LogTransferId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LogTransferId");
            }
        }
        private global::System.Nullable<int> _LogTransferId;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH", "DTS_BRANCH")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Cylavik.DTS.Data.Model.DTS_BRANCH DTS_BRANCH
        {
            get
            {
                // The getter resolves the association
                // "DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH" and role "DTS_BRANCH" on every
                // read, then returns the reference's current Value. That value is null when
                // nothing is related or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH", "DTS_BRANCH").Value;
            }
            // Setting a branch relates this detail to it through the relationship manager; setting
            // null removes the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH", "DTS_BRANCH").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Cylavik.DTS.Data.Model.DTS_BRANCH> DTS_BRANCHReference
        {
            get
            {
                // This returns the underlying EntityReference for the first branch association, so
                // callers can use Load, IsLoaded or EntityKey without touching the entity itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH", "DTS_BRANCH");
            }
            set
            {
                // A null assignment does nothing, so the reference cannot be cleared this way. A
                // non-null one, such as one produced by DataContract deserialization, is attached
                // through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Cylavik.DTS.Data.Model.DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH", "DTS_BRANCH", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH1", "DTS_BRANCH")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Cylavik.DTS.Data.Model.DTS_BRANCH DTS_BRANCH1
        {
            get
            {
                // This uses the association FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH1 with the same
                // role name, DTS_BRANCH. It is a second, separate link to a branch, and the two
                // branch properties can point to different rows.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH1", "DTS_BRANCH").Value;
            }
            // Writing here affects only the BRANCH1 association; the DTS_BRANCH property and its
            // reference are left untouched.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH1", "DTS_BRANCH").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Cylavik.DTS.Data.Model.DTS_BRANCH> DTS_BRANCH1Reference
        {
            get
            {
                // This is the EntityReference for the second branch association, distinct from
                // DTS_BRANCHReference even though both target DTS_BRANCH.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH1", "DTS_BRANCH");
            }
            set
            {
                // As with the other reference setters, null is skipped, and only a supplied
                // reference is attached.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Cylavik.DTS.Data.Model.DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH1", "DTS_BRANCH", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_USER", "DTS_USER")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::Cylavik.DTS.Data.Model.DTS_USER DTS_USER
        {
            get
            {
                // This reads through the FK_DTS_LOG_TRANFER_DETAIL_DTS_USER association. Its
                // attributes match the other navigations, in a different order, so this user is
                // also excluded from XML and SOAP output.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_USER>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_USER", "DTS_USER").Value;
            }
            // Assigning relates this detail to the given user, and null removes the link; the User
            // scalar above is not changed by this.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_USER>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_USER", "DTS_USER").Value = value;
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
                // This exposes the user EntityReference so callers can check IsLoaded or call Load
                // before reading DTS_USER.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_USER>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_USER", "DTS_USER");
            }
            set
            {
                // Null is ignored here too, so clearing the user link has to go through the
                // DTS_USER property.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Cylavik.DTS.Data.Model.DTS_USER>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_USER", "DTS_USER", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_LOG_TRANSFER", "DTS_LOG_TRANSFER")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Cylavik.DTS.Data.Model.DTS_LOG_TRANSFER DTS_LOG_TRANSFER
        {
            get
            {
                // This resolves the parent DTS_LOG_TRANSFER through its named association and
                // role, returning null when nothing is related or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_LOG_TRANSFER", "DTS_LOG_TRANSFER").Value;
            }
            // Setting a DTS_LOG_TRANSFER relates this detail to it, and null detaches the
            // relationship; LogTransferId is left as it was.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_LOG_TRANSFER", "DTS_LOG_TRANSFER").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Cylavik.DTS.Data.Model.DTS_LOG_TRANSFER> DTS_LOG_TRANSFERReference
        {
            get
            {
                // This returns the EntityReference for the DTS_LOG_TRANSFER association, which is
                // useful for explicit loading or reading its EntityKey.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Cylavik.DTS.Data.Model.DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_LOG_TRANSFER", "DTS_LOG_TRANSFER");
            }
            set
            {
                // The null check means a null reference is never handed to
                // InitializeRelatedReference, so the existing relationship stays as it is.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Cylavik.DTS.Data.Model.DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_LOG_TRANSFER", "DTS_LOG_TRANSFER", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#pragma warning restore 1591
