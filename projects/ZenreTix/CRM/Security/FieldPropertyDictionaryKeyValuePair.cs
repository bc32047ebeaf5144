/*
 * Carries one string key with its FieldProperty value across XML web service calls, reading and
 * writing the XML by hand through IXmlSerializable. The XmlSchemaProvider attribute points the
 * serializer at CarrierSchema, which builds an XSD as text from WriteComplexType. The schema and
 * the ReadXml/WriteXml pair must therefore describe the same element order: Key first, then the
 * FieldProperty element.
 */
namespace ZenreTix.CRM.Security
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlSchemaProvider("CarrierSchema"), XmlRoot("FieldPropertyDictionaryKeyValuePair", Namespace="http://www.zenretix.net/ws/crm/NetServer/3.1.1000.0")]
    public class FieldPropertyDictionaryKeyValuePair : IXmlSerializable
    {
        private string _key;
        private FieldProperty _value;

        public FieldPropertyDictionaryKeyValuePair()
        {
        }

        /// <summary>
        /// Wraps the complex type text in one s:schema element whose target namespace is the
        /// service namespace. It parses that text with XmlSchema.Read, adds the result to the given
        /// set, and returns the qualified name of the pair type.
        /// </summary>
        public static XmlQualifiedName CarrierSchema(XmlSchemaSet schemaSet)
        {
            StringWriter w = new StringWriter();
            w.Write("<s:schema id='FieldPropertyDictionaryKeyValuePairSchema' elementFormDefault='qualified' targetNamespace='" + ZenreTix.CRM.Services.ServiceDefinitions.WebServiceNameSpaceUri + "' " + "xmlns='" + ZenreTix.CRM.Services.ServiceDefinitions.WebServiceNameSpaceUri + "' " + "xmlns:mstns='" + ZenreTix.CRM.Services.ServiceDefinitions.WebServiceNameSpaceUri + "' " + "xmlns:s='http://www.w3.org/2001/XMLSchema'" + ">");
            WriteComplexType(w);
            w.Write("</s:schema>");
            XmlSchema schema = XmlSchema.Read(new StringReader(w.ToString()), null);
            schemaSet.XmlResolver = new XmlUrlResolver();
            schemaSet.Add(schema);
            return new XmlQualifiedName("FieldPropertyDictionaryKeyValuePair", ZenreTix.CRM.Services.ServiceDefinitions.WebServiceNameSpaceUri);
        }

        public XmlSchema GetSchema()
        {
            // Null is returned because the schema is supplied by CarrierSchema through the
            // XmlSchemaProvider attribute.
            return null;
        }

        internal static void WriteComplexType(StringWriter sw)
        {
            // The FieldProperty type is written ahead of the pair's own type, because the pair's
            // FieldProperty element refers to it by name and the one schema text must define both.
            FieldProperty.WriteComplexType(sw);
            sw.Write("<s:complexType name='FieldPropertyDictionaryKeyValuePair'>");
            sw.Write("<s:sequence>");
            sw.Write("<s:element minOccurs='1' maxOccurs='1' name='Key' type='s:string' />");
            sw.Write("<s:element minOccurs='1' maxOccurs='1' name='FieldProperty' type='FieldProperty' />");
            sw.Write("</s:sequence>");
            sw.Write("</s:complexType>");
        }

        public void ReadXml(XmlReader reader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FieldProperty));
            using (ZenreTix.CRM.Services.Util.SerializationHelper.EnterReadXml(reader, "Key"))
            {
                this.Key = reader.ReadElementContentAsString("Key", ZenreTix.CRM.Services.ServiceDefinitions.WebServiceNameSpaceUri);
                reader.MoveToContent();
                // The FieldProperty is read straight after Key with no wrapping element. This
                // matches WriteXml, which serializes it directly after the Key element.
                this.FieldProperty = (FieldProperty) serializer.Deserialize(reader);
                reader.MoveToContent();
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FieldProperty));
            writer.WriteElementString("Key", Convert.ToString(this.Key));
            serializer.Serialize(writer, this.FieldProperty);
        }

        public FieldProperty FieldProperty
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }
    }
}
