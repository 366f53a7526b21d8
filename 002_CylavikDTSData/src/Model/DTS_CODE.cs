/*
 * Maps the DTS_CODE entity of DTSModel onto an Entity Framework EntityObject with an int key and
 * three nullable strings. Every setter reports the change before and after writing the field, so
 * an attached context tracks it. The type has no navigation properties.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Cylavik.DTS.Data.Model
{
    [Serializable]
    [EdmEntityType(NamespaceName="DTSModel", Name="DTS_CODE")]
    [DataContract(IsReference=true)]
    public class DTS_CODE : EntityObject
    {
        private int _Id;
        private string _Ma;
        private string _Ten;
        private string _Note;


        /// <summary>
        /// Returns a detached instance holding only the key; Ma, Ten and Note stay null until set.
        /// </summary>
        public static DTS_CODE CreateDTS_CODE(int id)
        {
            return new DTS_CODE(){ 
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
                // Skipping equal values avoids calling ReportPropertyChanging for a key that has
                // not changed.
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
        public string Ma
        {
            get
            {
                return _Ma;
            }
            set
            {
                // There is no equality check here, so writing the same text again still marks Ma
                // modified on an attached entity. SetValidValue with true lets null through.
                ReportPropertyChanging("Ma");
                _Ma = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Ma");
            }
        }
        
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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

    }
}
