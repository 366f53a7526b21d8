/*
 * Entity Framework entity for the sysdiagram type in DTSModel, keyed by diagram_id, with a
 * required name and owner id, an optional version and a binary definition. Its setters follow the
 * same change-reporting pattern as DTS_USER, passing each value through
 * StructuralObject.SetValidValue.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Cylavik.DTS.Data.Model
{
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "DTSModel", Name = "sysdiagram")]
    public class sysdiagram : EntityObject
    {
        /// <summary>
        /// Factory taking the three non-nullable columns; version and definition stay null.
        /// </summary>
        public static sysdiagram Createsysdiagram(string name, int principal_id, int diagram_id)
        {
            sysdiagram diagram = new sysdiagram();
            diagram.name = name;
            diagram.principal_id = principal_id;
            diagram.diagram_id = diagram_id;
            return diagram;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string name
        {
            get { return _name; }
            set
            {
                ReportPropertyChanging("name");
                // Passing false as the nullable flag makes a null name throw ConstraintException,
                // so the factory also throws when it is given a null name.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private string _name;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int principal_id
        {
            get { return _principal_id; }
            set
            {
                // principal_id has no equality guard, so every assignment notifies even when the
                // value is the same.
                ReportPropertyChanging("principal_id");
                _principal_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("principal_id");
            }
        }
        private int _principal_id;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int diagram_id
        {
            get { return _diagram_id; }
            set
            {
                // Same key guard as DTS_USER.Id: reassigning the current id sends no
                // notifications.
                if (_diagram_id != value)
                {
                    ReportPropertyChanging("diagram_id");
                    _diagram_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("diagram_id");
                }
            }
        }
        private int _diagram_id;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> version
        {
            get { return _version; }
            set
            {
                ReportPropertyChanging("version");
                _version = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("version");
            }
        }
        private Nullable<int> _version;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public byte[] definition
        {
            // GetValidValue returns a copy of the stored bytes, so editing the returned array does
            // not alter the entity; assign a new array to record a change.
            get { return StructuralObject.GetValidValue(_definition); }
            set
            {
                ReportPropertyChanging("definition");
                _definition = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("definition");
            }
        }
        private byte[] _definition;
    }
}
