/*
 * Maps the DTS_FUNCTION entity of DTSModel onto an Entity Framework EntityObject whose scalar
 * setters report each write to the change tracker. A function reaches one DTS_FORM through
 * FK_DTS_FUNCTION_DTS_FORM, exposed twice: DTS_FORM returns the related entity, and
 * DTS_FORMReference returns the EntityReference that holds it. Both come from the same
 * RelationshipManager entry. A collection of DTS_ROLE is reached through the DTS_ROLE_FUNC
 * association. Nothing in this class copies between the FormId scalar and the DTS_FORM reference.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Cylavik.DTS.Data.Model
{
    [Serializable]
    [EdmEntityType(NamespaceName="DTSModel", Name="DTS_FUNCTION")]
    [DataContract(IsReference=true)]
    public class DTS_FUNCTION : EntityObject
    {
        private int _Id;
        private string _Func_Name;
        private string _Name;
        private Nullable<int> _Public;
        private Nullable<int> _Status;
        private string _Note;
        /// <summary>
        /// Nullable int column kept beside the DTS_FORM navigation; its setter writes only this
        /// field and reports the change.
        /// </summary>
        private Nullable<int> _FormId;


        /// <summary>
        /// Creates a detached function with only Id set; FormId, the names and the flags start
        /// null, and no form is related.
        /// </summary>
        public static DTS_FUNCTION CreateDTS_FUNCTION(int id)
        {
            return new DTS_FUNCTION(){ 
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
                // Guard so that reassigning the current key does not go through the change
                // notifications, which a context refuses for key properties of attached entities.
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
        public string Func_Name
        {
            get
            {
                return _Func_Name;
            }
            set
            {
                ReportPropertyChanging("Func_Name");
                _Func_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Func_Name");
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
        
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> FormId
        {
            get
            {
                return _FormId;
            }
            set
            {
                // SetValidValue accepts null here, and the change is reported like any other.
                ReportPropertyChanging("FormId");
                _FormId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FormId");
            }
        }

        #region Navigation Properties

        /// <summary>
        /// Reads and writes the reference's Value rather than a field, so every access sees the
        /// relationship manager's current state.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DTSModel", "FK_DTS_FUNCTION_DTS_FORM", "DTS_FORM")]
        public DTS_FORM DTS_FORM
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_FORM>("DTSModel.FK_DTS_FUNCTION_DTS_FORM", "DTS_FORM").Value;
            }
            // Assigning a form relates this function to it and adds the function to that form's
            // DTS_FUNCTION collection; assigning null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_FORM>("DTSModel.FK_DTS_FUNCTION_DTS_FORM", "DTS_FORM").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load or check IsLoaded.
        /// Browsable(false) keeps it out of designer property grids. Unlike DTS_FORM, it is not
        /// excluded from XML or SOAP serialization.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<DTS_FORM> DTS_FORMReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_FORM>("DTSModel.FK_DTS_FUNCTION_DTS_FORM", "DTS_FORM");
            }
            set
            {
                // A null value is ignored; a non-null reference is installed through
                // InitializeRelatedReference instead of by assigning its Value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DTS_FORM>("DTSModel.FK_DTS_FUNCTION_DTS_FORM", "DTS_FORM", value);
                }
            }
        }

        /// <summary>
        /// Roles linked through DTS_ROLE_FUNC, fetched the same way as DTS_FORM.DTS_ROLE but under
        /// a different association name.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DTSModel", "DTS_ROLE_FUNC", "DTS_ROLE")]
        public EntityCollection<DTS_ROLE> DTS_ROLE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_ROLE>("DTSModel.DTS_ROLE_FUNC", "DTS_ROLE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_ROLE>("DTSModel.DTS_ROLE_FUNC", "DTS_ROLE", value);
                }
            }
        }

        #endregion

    }
}
