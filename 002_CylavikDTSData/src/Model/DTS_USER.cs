/*
 * Entity Framework entity for the DTS_USER type of the DTSModel conceptual model, holding a user's
 * key, contact fields, creation date and status, plus navigation collections to logs, transfer
 * details, transfers and roles. Each scalar setter wraps the field write in ReportPropertyChanging
 * and ReportPropertyChanged so an ObjectContext tracking the object records the change, and it
 * passes the value through StructuralObject.SetValidValue. The navigation properties keep no
 * fields of their own; they read and initialize collections through the RelationshipManager, using
 * relationship and role names that must match the model.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Cylavik.DTS.Data.Model
{
    /// <summary>
    /// IsReference = true makes the DataContractSerializer write an object reached more than once a
    /// single time and refer to it afterwards, so object graphs with cycles can be serialized.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "DTSModel", Name = "DTS_USER")]
    public class DTS_USER : EntityObject
    {
        /// <summary>
        /// Factory that sets only the key; every other scalar stays null and the navigation
        /// collections start empty until filled.
        /// </summary>
        public static DTS_USER CreateDTS_USER(int id)
        {
            DTS_USER user = new DTS_USER();
            user.Id = id;
            return user;
        }

        /// <summary>
        /// Entity key of the user; EntityKeyProperty = true tells Entity Framework that this column
        /// identifies the row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int Id
        {
            get { return _Id; }
            set
            {
                // Assigning the same id again raises no notifications; Entity Framework rejects
                // key changes on an attached entity, so this guard keeps an unchanged assignment
                // from reaching that check.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        /// <summary>
        /// The second SetValidValue argument is the nullable flag: true lets null pass, whereas
        /// false would make a null assignment throw ConstraintException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Username
        {
            get { return _Username; }
            set
            {
                // Unlike Id, the string setters notify on every assignment, even when the text is
                // unchanged.
                ReportPropertyChanging("Username");
                _Username = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Username");
            }
        }
        private string _Username;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Password
        {
            get { return _Password; }
            set
            {
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        private string _Password;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Name
        {
            get { return _Name; }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Address
        {
            get { return _Address; }
            set
            {
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
            }
        }
        private string _Address;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Email
        {
            get { return _Email; }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        private string _Email;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Phone
        {
            get { return _Phone; }
            set
            {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
            }
        }
        private string _Phone;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Note
        {
            get { return _Note; }
            set
            {
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
            }
        }
        private string _Note;

        /// <summary>
        /// Nullable date; SetValidValue lets null or any DateTime through as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Create_date
        {
            get { return _Create_date; }
            set
            {
                ReportPropertyChanging("Create_date");
                _Create_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Create_date");
            }
        }
        private Nullable<DateTime> _Create_date;

        /// <summary>
        /// Nullable int with no range check here; any value or null is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> Status
        {
            get { return _Status; }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
            }
        }
        private Nullable<int> _Status;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XmlSerializer and SOAP output, while
        /// DataMember still includes it for the DataContractSerializer.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_DTS_USER", "DTS_LOG")]
        public EntityCollection<DTS_LOG> DTS_LOG
        {
            get
            {
                // The collection is fetched from the RelationshipManager by the
                // FK_DTS_LOG_DTS_USER relationship and the DTS_LOG role name; a mismatch with the
                // model's names fails at runtime.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_LOG>("DTSModel.FK_DTS_LOG_DTS_USER", "DTS_LOG");
            }
            set
            {
                // A null assignment is silently ignored; a non-null collection is handed to
                // InitializeRelatedCollection, which is how a deserialized collection gets
                // attached.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_LOG>("DTSModel.FK_DTS_LOG_DTS_USER", "DTS_LOG", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_USER", "DTS_LOG_TRANFER_DETAIL")]
        public EntityCollection<DTS_LOG_TRANFER_DETAIL> DTS_LOG_TRANFER_DETAIL
        {
            get
            {
                // Same pattern as DTS_LOG, keyed on the FK_DTS_LOG_TRANFER_DETAIL_DTS_USER
                // relationship; the TRANFER spelling has to match the name used in the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_LOG_TRANFER_DETAIL>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_USER", "DTS_LOG_TRANFER_DETAIL");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_LOG_TRANFER_DETAIL>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_USER", "DTS_LOG_TRANFER_DETAIL", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_USER", "DTS_LOG_TRANSFER")]
        public EntityCollection<DTS_LOG_TRANSFER> DTS_LOG_TRANSFER
        {
            get
            {
                // Transfers linked to the user through FK_DTS_LOG_TRANSFER_DTS_USER; the same
                // null-ignoring setter rule applies.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_USER", "DTS_LOG_TRANSFER");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_USER", "DTS_LOG_TRANSFER", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DTSModel", "DTS_USER_ROLE", "DTS_ROLE")]
        public EntityCollection<DTS_ROLE> DTS_ROLE
        {
            get
            {
                // Roles come through the DTS_USER_ROLE relationship, which, unlike the others, has
                // no FK_ prefix; the name must match the model exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_ROLE>("DTSModel.DTS_USER_ROLE", "DTS_ROLE");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_ROLE>("DTSModel.DTS_USER_ROLE", "DTS_ROLE", value);
                }
            }
        }
    }
}
