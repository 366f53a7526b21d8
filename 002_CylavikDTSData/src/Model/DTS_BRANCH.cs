/*
 * Maps the DTS_BRANCH entity of the DTSModel conceptual model onto an Entity Framework
 * EntityObject. Each scalar property keeps its value in a private field and wraps every write in
 * ReportPropertyChanging and ReportPropertyChanged, so an attached context records the change. The
 * navigation properties hold no state of their own. They ask the RelationshipManager for
 * collections by relationship name, so those strings must match the model exactly. XML and SOAP
 * serializers skip the collections, while the data contract serializer includes them.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Cylavik.DTS.Data.Model
{
    /// <summary>
    /// IsReference=true makes the data contract serializer write each object once and refer to it
    /// afterwards. This lets a branch and the log rows that point back to it serialize without
    /// endless recursion.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName="DTSModel", Name="DTS_BRANCH")]
    [DataContract(IsReference=true)]
    public class DTS_BRANCH : EntityObject
    {
        /// <summary>
        /// Primary key, and the only field the factory sets.
        /// </summary>
        private int _Id;
        private string _Name;
        private string _Note;
        /// <summary>
        /// Nullable int fields map nullable columns; null means no value was stored, and the class
        /// attaches no meaning to any particular number.
        /// </summary>
        private Nullable<int> _Status;
        private Nullable<int> _Type;
        private string _Key;
        private Nullable<int> _IdServer;


        /// <summary>
        /// Builds a detached branch with just its key set, leaving every other scalar null. For
        /// example, CreateDTS_BRANCH(5) moves Id from 0 to 5 through the setter, while for
        /// CreateDTS_BRANCH(0) the guard in Id skips the notifications because the field is already
        /// 0.
        /// </summary>
        public static DTS_BRANCH CreateDTS_BRANCH(int id)
        {
            return new DTS_BRANCH(){ 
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
                // Comparing first keeps an assignment of the same value from reaching
                // ReportPropertyChanging, which Entity Framework refuses for a key property of an
                // entity attached to a context.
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
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Unlike Id, there is no equality check, so assigning the current value still
                // reports a change and marks Name modified on an attached entity. Passing true to
                // SetValidValue lets null through.
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Note
        {
            get
            {
                return _Note;
            }
            set
            {
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
            }
        }
        
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
            }
        }
        
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
            }
        }
        
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                ReportPropertyChanging("Key");
                _Key = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Key");
            }
        }
        
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> IdServer
        {
            get
            {
                return _IdServer;
            }
            set
            {
                ReportPropertyChanging("IdServer");
                _IdServer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdServer");
            }
        }

        #region Navigation Properties

        /// <summary>
        /// First of two collections of DTS_LOG_TRANFER_DETAIL rows. This one follows
        /// FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH and the next follows the ...BRANCH1 key, so each
        /// holds the rows pointing here through a different foreign key.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH", "DTS_LOG_TRANFER_DETAIL")]
        public EntityCollection<DTS_LOG_TRANFER_DETAIL> DTS_LOG_TRANFER_DETAIL
        {
            get
            {
                // The relationship manager creates the collection on first request and returns the
                // same one afterwards. The attribute names the relationship without the DTSModel
                // prefix, while the call needs the full name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_LOG_TRANFER_DETAIL>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH", "DTS_LOG_TRANFER_DETAIL");
            }
            set
            {
                // A null assignment is ignored and the current collection stays; a non-null one is
                // installed through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_LOG_TRANFER_DETAIL>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH", "DTS_LOG_TRANFER_DETAIL", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH1", "DTS_LOG_TRANFER_DETAIL")]
        public EntityCollection<DTS_LOG_TRANFER_DETAIL> DTS_LOG_TRANFER_DETAIL1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_LOG_TRANFER_DETAIL>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH1", "DTS_LOG_TRANFER_DETAIL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_LOG_TRANFER_DETAIL>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH1", "DTS_LOG_TRANFER_DETAIL", value);
                }
            }
        }

        /// <summary>
        /// DTS_LOG_TRANSFER also links to a branch through two foreign keys; this property follows
        /// the first.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_BRANCH", "DTS_LOG_TRANSFER")]
        public EntityCollection<DTS_LOG_TRANSFER> DTS_LOG_TRANSFER
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH", "DTS_LOG_TRANSFER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH", "DTS_LOG_TRANSFER", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_BRANCH1", "DTS_LOG_TRANSFER")]
        public EntityCollection<DTS_LOG_TRANSFER> DTS_LOG_TRANSFER1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH1", "DTS_LOG_TRANSFER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH1", "DTS_LOG_TRANSFER", value);
                }
            }
        }

        /// <summary>
        /// Licenses whose FK_DTS_LICENSE_DTS_BRANCH link points at this branch.
        /// DTS_LICENSE.DTS_BRANCH is the other end of the same relationship, so a change on either
        /// side shows on both.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DTSModel", "FK_DTS_LICENSE_DTS_BRANCH", "DTS_LICENSE")]
        public EntityCollection<DTS_LICENSE> DTS_LICENSE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_LICENSE>("DTSModel.FK_DTS_LICENSE_DTS_BRANCH", "DTS_LICENSE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_LICENSE>("DTSModel.FK_DTS_LICENSE_DTS_BRANCH", "DTS_LICENSE", value);
                }
            }
        }

        #endregion

    }
}
