/*
 * Maps the DTS_FORM entity of DTSModel onto an Entity Framework EntityObject: an int key, two
 * names, two nullable int fields and a note, each written through ReportPropertyChanging and
 * ReportPropertyChanged. Two navigation collections reach the DTS_FUNCTION rows linked by
 * FK_DTS_FUNCTION_DTS_FORM and the DTS_ROLE entities linked by DTS_ROLE_FORM. Both are fetched
 * from the RelationshipManager by full relationship name rather than stored in fields.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Cylavik.DTS.Data.Model
{
    /// <summary>
    /// IsReference=true lets a form, its functions and their back reference to the form travel in
    /// one data contract graph without repeating or looping.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName="DTSModel", Name="DTS_FORM")]
    [DataContract(IsReference=true)]
    public class DTS_FORM : EntityObject
    {
        private int _Id;
        private string _Form_Name;
        private string _Name;
        private Nullable<int> _Public;
        private Nullable<int> _Status;
        private string _Note;


        /// <summary>
        /// Only Id is set; for CreateDTS_FORM(0) the Id guard sees no change and reports nothing.
        /// </summary>
        public static DTS_FORM CreateDTS_FORM(int id)
        {
            return new DTS_FORM(){ 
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
                // Reassigning the current key skips the change notifications entirely.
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
        public string Form_Name
        {
            get
            {
                return _Form_Name;
            }
            set
            {
                ReportPropertyChanging("Form_Name");
                _Form_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Form_Name");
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
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        
        
        /// <summary>
        /// Public and Status are plain nullable ints; this class attaches no range or meaning to
        /// their values, and null is stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Public
        {
            get
            {
                return _Public;
            }
            set
            {
                ReportPropertyChanging("Public");
                _Public = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Public");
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

        #region Navigation Properties

        /// <summary>
        /// Functions whose DTS_FORM reference points at this form. DTS_FUNCTION.DTS_FORM is the
        /// other end, so setting a function's form also places it in this collection.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DTSModel", "FK_DTS_FUNCTION_DTS_FORM", "DTS_FUNCTION")]
        public EntityCollection<DTS_FUNCTION> DTS_FUNCTION
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_FUNCTION>("DTSModel.FK_DTS_FUNCTION_DTS_FORM", "DTS_FUNCTION");
            }
            set
            {
                // Null is ignored, keeping the collection the relationship manager already has.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_FUNCTION>("DTSModel.FK_DTS_FUNCTION_DTS_FORM", "DTS_FUNCTION", value);
                }
            }
        }

        /// <summary>
        /// Follows DTS_ROLE_FORM, whose name lacks the FK_ prefix of the other links. The string
        /// must still match the model's association name exactly, or the lookup throws at run time.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DTSModel", "DTS_ROLE_FORM", "DTS_ROLE")]
        public EntityCollection<DTS_ROLE> DTS_ROLE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_ROLE>("DTSModel.DTS_ROLE_FORM", "DTS_ROLE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_ROLE>("DTSModel.DTS_ROLE_FORM", "DTS_ROLE", value);
                }
            }
        }

        #endregion

    }
}
