using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("DTSModel", "FK_DTS_FUNCTION_DTS_FORM", "DTS_FORM", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Cylavik.DTS.Data.Model.DTS_FORM), "DTS_FUNCTION", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_FUNCTION), true)]
[assembly: EdmRelationshipAttribute("DTSModel", "FK_DTS_LICENSE_DTS_BRANCH", "DTS_BRANCH", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Cylavik.DTS.Data.Model.DTS_BRANCH), "DTS_LICENSE", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_LICENSE), true)]
[assembly: EdmRelationshipAttribute("DTSModel", "FK_DTS_LOG_DTS_USER", "DTS_USER", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Cylavik.DTS.Data.Model.DTS_USER), "DTS_LOG", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_LOG), true)]
[assembly: EdmRelationshipAttribute("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH", "DTS_BRANCH", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Cylavik.DTS.Data.Model.DTS_BRANCH), "DTS_LOG_TRANFER_DETAIL", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_LOG_TRANFER_DETAIL), true)]
[assembly: EdmRelationshipAttribute("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH1", "DTS_BRANCH", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Cylavik.DTS.Data.Model.DTS_BRANCH), "DTS_LOG_TRANFER_DETAIL", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_LOG_TRANFER_DETAIL), true)]
[assembly: EdmRelationshipAttribute("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_LOG_TRANSFER", "DTS_LOG_TRANSFER", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Cylavik.DTS.Data.Model.DTS_LOG_TRANSFER), "DTS_LOG_TRANFER_DETAIL", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_LOG_TRANFER_DETAIL), true)]
[assembly: EdmRelationshipAttribute("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_USER", "DTS_USER", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Cylavik.DTS.Data.Model.DTS_USER), "DTS_LOG_TRANFER_DETAIL", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_LOG_TRANFER_DETAIL), true)]
[assembly: EdmRelationshipAttribute("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_BRANCH", "DTS_BRANCH", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Cylavik.DTS.Data.Model.DTS_BRANCH), "DTS_LOG_TRANSFER", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_LOG_TRANSFER), true)]
[assembly: EdmRelationshipAttribute("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_BRANCH1", "DTS_BRANCH", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Cylavik.DTS.Data.Model.DTS_BRANCH), "DTS_LOG_TRANSFER", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_LOG_TRANSFER), true)]
[assembly: EdmRelationshipAttribute("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_PROCESS", "DTS_PROCESS", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Cylavik.DTS.Data.Model.DTS_PROCESS), "DTS_LOG_TRANSFER", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_LOG_TRANSFER), true)]
[assembly: EdmRelationshipAttribute("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_USER", "DTS_USER", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Cylavik.DTS.Data.Model.DTS_USER), "DTS_LOG_TRANSFER", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_LOG_TRANSFER), true)]
[assembly: EdmRelationshipAttribute("DTSModel", "DTS_ROLE_FORM", "DTS_FORM", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_FORM), "DTS_ROLE", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_ROLE))]
[assembly: EdmRelationshipAttribute("DTSModel", "DTS_ROLE_FUNC", "DTS_FUNCTION", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_FUNCTION), "DTS_ROLE", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_ROLE))]
[assembly: EdmRelationshipAttribute("DTSModel", "DTS_USER_ROLE", "DTS_ROLE", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_ROLE), "DTS_USER", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Cylavik.DTS.Data.Model.DTS_USER))]

#endregion

namespace Cylavik.DTS.Data.Model
{
        #region Entities
    
        [EdmEntityTypeAttribute(NamespaceName="DTSModel", Name="DTS_LOG_TRANSFER")]
        [System.Serializable()]
        [DataContractAttribute(IsReference=true)]
        public class DTS_LOG_TRANSFER : EntityObject
        {
            public static DTS_LOG_TRANSFER CreateDTS_LOG_TRANSFER(int id)
            {
                return new DTS_LOG_TRANSFER
                {
                    Id = id,
                };
            }
            private int _Id;
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public int Id
            {
                get
                {
                    return _Id;
                }
                set
                {
                    if (_Id != value)
                    {
                        ReportPropertyChanging("Id");
                        _Id = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("Id");
                    }
                }
            }
            private Nullable<int> _BranchId_Sent;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<int> BranchId_Sent
            {
                get
                {
                    return _BranchId_Sent;
                }
                set
                {
                    ReportPropertyChanging("BranchId_Sent");
                    _BranchId_Sent = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BranchId_Sent");
                }
            }
            private Nullable<int> _BranchId_Receive;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<int> BranchId_Receive
            {
                get
                {
                    return _BranchId_Receive;
                }
                set
                {
                    ReportPropertyChanging("BranchId_Receive");
                    _BranchId_Receive = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BranchId_Receive");
                }
            }
            private Nullable<System.DateTime> _StartDate;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<System.DateTime> StartDate
            {
                get
                {
                    return _StartDate;
                }
                set
                {
                    ReportPropertyChanging("StartDate");
                    _StartDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StartDate");
                }
            }
            private Nullable<System.DateTime> _EndDate;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<System.DateTime> EndDate
            {
                get
                {
                    return _EndDate;
                }
                set
                {
                    ReportPropertyChanging("EndDate");
                    _EndDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EndDate");
                }
            }
            private string _FileName;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public string FileName
            {
                get
                {
                    return _FileName;
                }
                set
                {
                    ReportPropertyChanging("FileName");
                    _FileName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("FileName");
                }
            }
            private string _FileSize;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public string FileSize
            {
                get
                {
                    return _FileSize;
                }
                set
                {
                    ReportPropertyChanging("FileSize");
                    _FileSize = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("FileSize");
                }
            }
            private string _ChunkSize;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public string ChunkSize
            {
                get
                {
                    return _ChunkSize;
                }
                set
                {
                    ReportPropertyChanging("ChunkSize");
                    _ChunkSize = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("ChunkSize");
                }
            }
            private Nullable<int> _Number;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<int> Number
            {
                get
                {
                    return _Number;
                }
                set
                {
                    ReportPropertyChanging("Number");
                    _Number = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Number");
                }
            }
            private Nullable<int> _Number_Success;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<int> Number_Success
            {
                get
                {
                    return _Number_Success;
                }
                set
                {
                    ReportPropertyChanging("Number_Success");
                    _Number_Success = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Number_Success");
                }
            }
            private Nullable<int> _Number_Fail;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<int> Number_Fail
            {
                get
                {
                    return _Number_Fail;
                }
                set
                {
                    ReportPropertyChanging("Number_Fail");
                    _Number_Fail = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Number_Fail");
                }
            }
            private Nullable<int> _User;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<int> User
            {
                get
                {
                    return _User;
                }
                set
                {
                    ReportPropertyChanging("User");
                    _User = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("User");
                }
            }
            private Nullable<int> _Status;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
            private Nullable<int> _Type;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
            private string _FileType;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public string FileType
            {
                get
                {
                    return _FileType;
                }
                set
                {
                    ReportPropertyChanging("FileType");
                    _FileType = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("FileType");
                }
            }
            private Nullable<int> _ProcessId;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<int> ProcessId
            {
                get
                {
                    return _ProcessId;
                }
                set
                {
                    ReportPropertyChanging("ProcessId");
                    _ProcessId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProcessId");
                }
            }
    
            #region Navigation Properties
    
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_BRANCH", "DTS_BRANCH")]
            public DTS_BRANCH DTS_BRANCH
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH", "DTS_BRANCH").Value;
                }
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH", "DTS_BRANCH").Value = value;
                }
            }
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<DTS_BRANCH> DTS_BRANCHReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH", "DTS_BRANCH");
                }
                set
                {
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH", "DTS_BRANCH", value);
                    }
                }
            }
    
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_BRANCH1", "DTS_BRANCH")]
            public DTS_BRANCH DTS_BRANCH1
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH1", "DTS_BRANCH").Value;
                }
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH1", "DTS_BRANCH").Value = value;
                }
            }
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<DTS_BRANCH> DTS_BRANCH1Reference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH1", "DTS_BRANCH");
                }
                set
                {
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DTS_BRANCH>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_BRANCH1", "DTS_BRANCH", value);
                    }
                }
            }
    
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_USER", "DTS_USER")]
            public DTS_USER DTS_USER
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_USER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_USER", "DTS_USER").Value;
                }
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_USER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_USER", "DTS_USER").Value = value;
                }
            }
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<DTS_USER> DTS_USERReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_USER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_USER", "DTS_USER");
                }
                set
                {
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DTS_USER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_USER", "DTS_USER", value);
                    }
                }
            }
    
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANFER_DETAIL_DTS_LOG_TRANSFER", "DTS_LOG_TRANFER_DETAIL")]
            public EntityCollection<DTS_LOG_TRANFER_DETAIL> DTS_LOG_TRANFER_DETAIL
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_LOG_TRANFER_DETAIL>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_LOG_TRANSFER", "DTS_LOG_TRANFER_DETAIL");
                }
                set
                {
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_LOG_TRANFER_DETAIL>("DTSModel.FK_DTS_LOG_TRANFER_DETAIL_DTS_LOG_TRANSFER", "DTS_LOG_TRANFER_DETAIL", value);
                    }
                }
            }

            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_PROCESS", "DTS_PROCESS")]
            public DTS_PROCESS DTS_PROCESS
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_PROCESS>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_PROCESS", "DTS_PROCESS").Value;
                }
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_PROCESS>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_PROCESS", "DTS_PROCESS").Value = value;
                }
            }
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<DTS_PROCESS> DTS_PROCESSReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DTS_PROCESS>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_PROCESS", "DTS_PROCESS");
                }
                set
                {
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DTS_PROCESS>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_PROCESS", "DTS_PROCESS", value);
                    }
                }
            }
            #endregion
        }
        
        [EdmEntityTypeAttribute(NamespaceName="DTSModel", Name="DTS_PARAMETTER")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public class DTS_PARAMETTER : EntityObject
        {
            public static DTS_PARAMETTER CreateDTS_PARAMETTER(int id)
            {
                return new DTS_PARAMETTER
                {
                    Id = id,
                };
            }
            private int _Id;
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public int Id
            {
                get
                {
                    return _Id;
                }
                set
                {
                    if (_Id != value)
                    {
                        ReportPropertyChanging("Id");
                        _Id = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("Id");
                    }
                }
            }
            private string _Name;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
            private string _Value;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public string Value
            {
                get
                {
                    return _Value;
                }
                set
                {
                    ReportPropertyChanging("Value");
                    _Value = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Value");
                }
            }
            private string _Note;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
    
        }
        
        [EdmEntityTypeAttribute(NamespaceName="DTSModel", Name="DTS_PROCESS")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public class DTS_PROCESS : EntityObject
        {
            public static DTS_PROCESS CreateDTS_PROCESS(int id)
            {
                return new DTS_PROCESS
                {
                    Id = id,
                };
            }
            private int _Id;
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public int Id
            {
                get
                {
                    return _Id;
                }
                set
                {
                    if (_Id != value)
                    {
                        ReportPropertyChanging("Id");
                        _Id = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("Id");
                    }
                }
            }
            private string _Ma;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public string Ma
            {
                get
                {
                    return _Ma;
                }
                set
                {
                    ReportPropertyChanging("Ma");
                    _Ma = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Ma");
                }
            }
            private string _Ten;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public string Ten
            {
                get
                {
                    return _Ten;
                }
                set
                {
                    ReportPropertyChanging("Ten");
                    _Ten = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Ten");
                }
            }
            private string _Formula_Name;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public string Formula_Name
            {
                get
                {
                    return _Formula_Name;
                }
                set
                {
                    ReportPropertyChanging("Formula_Name");
                    _Formula_Name = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Formula_Name");
                }
            }
            private string _Formula_Type;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public string Formula_Type
            {
                get
                {
                    return _Formula_Type;
                }
                set
                {
                    ReportPropertyChanging("Formula_Type");
                    _Formula_Type = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Formula_Type");
                }
            }
            private Nullable<int> _ServerId;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<int> ServerId
            {
                get
                {
                    return _ServerId;
                }
                set
                {
                    ReportPropertyChanging("ServerId");
                    _ServerId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ServerId");
                }
            }
            private Nullable<int> _Status;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
    
            #region Navigation Properties
    
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("DTSModel", "FK_DTS_LOG_TRANSFER_DTS_PROCESS", "DTS_LOG_TRANSFER")]
            public EntityCollection<DTS_LOG_TRANSFER> DTS_LOG_TRANSFER
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_PROCESS", "DTS_LOG_TRANSFER");
                }
                set
                {
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_LOG_TRANSFER>("DTSModel.FK_DTS_LOG_TRANSFER_DTS_PROCESS", "DTS_LOG_TRANSFER", value);
                    }
                }
            }
            #endregion
        }
        
        [EdmEntityTypeAttribute(NamespaceName="DTSModel", Name="DTS_ROLE")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public class DTS_ROLE : EntityObject
        {
            public static DTS_ROLE CreateDTS_ROLE(int id)
            {
                return new DTS_ROLE
                {
                    Id = id,
                };
            }
            private int _Id;
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public int Id
            {
                get
                {
                    return _Id;
                }
                set
                {
                    if (_Id != value)
                    {
                        ReportPropertyChanging("Id");
                        _Id = StructuralObject.SetValidValue(value);
                        ReportPropertyChanged("Id");
                    }
                }
            }
            private string _Name;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
            private string _Note;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
            private Nullable<int> _Status;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
    
            #region Navigation Properties
    
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("DTSModel", "DTS_ROLE_FORM", "DTS_FORM")]
            public EntityCollection<DTS_FORM> DTS_FORM
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_FORM>("DTSModel.DTS_ROLE_FORM", "DTS_FORM");
                }
                set
                {
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_FORM>("DTSModel.DTS_ROLE_FORM", "DTS_FORM", value);
                    }
                }
            }
    
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("DTSModel", "DTS_ROLE_FUNC", "DTS_FUNCTION")]
            public EntityCollection<DTS_FUNCTION> DTS_FUNCTION
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_FUNCTION>("DTSModel.DTS_ROLE_FUNC", "DTS_FUNCTION");
                }
                set
                {
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_FUNCTION>("DTSModel.DTS_ROLE_FUNC", "DTS_FUNCTION", value);
                    }
                }
            }
    
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("DTSModel", "DTS_USER_ROLE", "DTS_USER")]
            public EntityCollection<DTS_USER> DTS_USER
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DTS_USER>("DTSModel.DTS_USER_ROLE", "DTS_USER");
                }
                set
                {
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DTS_USER>("DTSModel.DTS_USER_ROLE", "DTS_USER", value);
                    }
                }
            }
            #endregion
        }
        #endregion
}
