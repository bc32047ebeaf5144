using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Holds information about one field/property in an Entity/Class.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/" + ServiceDescriptor.Version)]
    [Serializable]
    public sealed class FieldProperty : ICloneable
    {
        /// <summary>
        /// Required by WCF Serializer
        /// </summary>
        /// <summary>
        /// Writes the schema type of a serialized field property, and before it the FieldRight type
        /// it refers to.
        /// </summary>
        internal static void WriteComplexType(System.IO.StringWriter sw)
        {
            FieldRight.WriteComplexType(sw);
            sw.Write("<s:complexType name='FieldProperty'>");
            sw.Write("<s:sequence>");
            sw.Write("<s:element minOccurs='0' maxOccurs='1' name='FieldRight' type='FieldRight' />");
            sw.Write("<s:element minOccurs='0' maxOccurs='1' name='FieldType' type='s:string' />");
            sw.Write("<s:element minOccurs='1' maxOccurs='1' name='FieldLength' type='s:int' />");
            sw.Write("</s:sequence>");
            sw.Write("</s:complexType>");
        }

        public FieldProperty() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="FieldProperty"/> class.
        /// </summary>
        /// <param name="fieldRight">The field right.</param>
        /// <param name="fieldType">Type of the field.</param>
        /// <param name="fieldLength">Length of the field.</param>
        public FieldProperty(FieldRight fieldRight, Type fieldType = null, int fieldLength = 0, string customFieldType = null)
        {
            _fieldRight = fieldRight;
            _fieldType = fieldType;
            _fieldTypeString = customFieldType;

            _fieldLength = fieldLength;
        }

        [DataMember(Name = "FieldRight")]
        readonly FieldRight _fieldRight;

        /// <summary>
        /// Gets the field right.
        /// </summary>
        /// <value>The field right.</value>
        public FieldRight FieldRight
        {
            get { return _fieldRight; }
        }

        // can't serialize the Type object natively, so do it with our own Serialized/Unserialized members

        [DataMember(Name = "FieldType")]
        string FieldTypeSerialized
        {
            get
            {
                // A custom type name takes precedence over the Type, so field types with no
                // resolvable CLR type are still sent by name.
                if ( _fieldTypeString != null)
                    return _fieldTypeString;

                if (_fieldType != null)
                    return _fieldType.FullName;
                // With neither a name nor a Type set, an empty string is written rather than null.
                return "";

            }
            set
            {

                try
                {
                    // An unknown name yields null here, and a malformed name or load failure is
                    // caught and also gives null. The received name itself is not kept; only the
                    // resolved Type is.
                    _fieldType = Type.GetType(value);
                }
                catch
                {
                    _fieldType = null;
                }
            }
        }

        /// <summary>
        /// Kept out of binary serialization as well; the type travels only as the name produced by
        /// FieldTypeSerialized.
        /// </summary>
        [NonSerialized]
        Type _fieldType;

        [NonSerialized]
        readonly string _fieldTypeString;

        /// <summary>
        /// Gets type of the field. (serialized EmbeddedType)
        /// </summary>
        /// <value>The type of the field.</value>
        public Type FieldType
        {
            get { return _fieldType; }
            set { _fieldType = value; }
        }

        private int _fieldLength;
        /// <summary>
        /// Gets the length of the field.
        /// </summary>
        /// <value>The length of the field.</value>
        [DataMember]
        public int FieldLength
        {
            get { return _fieldLength; }
            set { _fieldLength = value; }
        }

        #region ICloneable Members

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The right is cloned so that changing the copy's right leaves this instance
            // untouched; the Type object is shared.
            return new FieldProperty((FieldRight)_fieldRight.Clone(), _fieldType, _fieldLength, _fieldTypeString);
        }

        #endregion

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // The right is null on an instance made with the parameterless constructor and never
            // deserialized.
            return _fieldRight != null ? _fieldRight.ToString() : "(null fieldright)";
        }
    }
}
