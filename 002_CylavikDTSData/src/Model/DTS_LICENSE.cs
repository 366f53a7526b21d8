/*
 * Maps the DTS_LICENSE entity of DTSModel onto an Entity Framework EntityObject holding an int
 * key, a nullable BranchId and two nullable strings, with each write reported to the change
 * tracker. A license reaches one DTS_BRANCH through FK_DTS_LICENSE_DTS_BRANCH, both as the entity
 * and as its EntityReference. DTS_BRANCH.DTS_LICENSE walks the same relationship from the other
 * side.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Cylavik.DTS.Data.Model
{
    [Serializable]
    [EdmEntityType(NamespaceName="DTSModel", Name="DTS_LICENSE")]
    [DataContract(IsReference=true)]
    public class DTS_LICENSE : EntityObject
    {
        private int _Id;
        /// <summary>
        /// A branch key held as a plain scalar; the class writes it only through its own setter and
        /// never from the DTS_BRANCH navigation.
        /// </summary>
        private Nullable<int> _BranchId;
        private string _SerialNumber;
        private string _SerialKey;


        /// <summary>
        /// Returns a detached license with only Id set; a new license has no branch and null serial
        /// fields.
        /// </summary>
        public static DTS_LICENSE CreateDTS_LICENSE(int id)
        {
            return new DTS_LICENSE(){ 
            Id = id};
        }
        
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Equal values skip the notifications, which keeps CreateDTS_LICENSE(0) from
                // reporting anything.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> BranchId
        {
            get
            {
                return _BranchId;
            }
            set
            {
                ReportPropertyChanging("BranchId");
                _BranchId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BranchId");
            }
        }
        
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                // Strings pass SetValidValue with true, so null clears the serial values without
                // an exception.
                ReportPropertyChanging("SerialNumber");
                _SerialNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SerialNumber");
            }
        }
        
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SerialKey
        {
            get
            {
                return _SerialKey;
            }
            set
            {
                ReportPropertyChanging("SerialKey");
                _SerialKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SerialKey");
            }
        }

        #region Navigation Properties

        /// <summary>
        /// The attribute order differs from the other entities, but the effect is the same:
        /// excluded from XML and SOAP, included in the data contract.
        /// </summary>
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DTSModel", "FK_DTS_LICENSE_DTS_BRANCH", "DTS_BRANCH")]
        [SoapIgnore]
        public DTS_BRANCH DTS_BRANCH
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LICENSE_DTS_BRANCH", "DTS_BRANCH").Value;
            }
            // Assigning a branch also adds this license to that branch's DTS_LICENSE collection;
            // assigning null breaks the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LICENSE_DTS_BRANCH", "DTS_BRANCH").Value = value;
            }
        }

        /// <summary>
        /// Returns the EntityReference behind DTS_BRANCH, for calling Load, checking IsLoaded or
        /// setting its EntityKey.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<DTS_BRANCH> DTS_BRANCHReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LICENSE_DTS_BRANCH", "DTS_BRANCH");
            }
            set
            {
                // A null value leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LICENSE_DTS_BRANCH", "DTS_BRANCH", value);
                }
            }
        }

        #endregion

    }
}
