/*
 * Carries one string key and its FieldRight across XML web service calls, with hand-written
 * IXmlSerializable reading and writing and an XSD built as text by CarrierSchema. Unlike the
 * FieldProperty pair, the value is wrapped in its own Value element, and the FieldRight is
 * serialized inside that wrapper. WriteComplexType here writes only the pair type, so any schema
 * using it must also write the FieldRight type, as CarrierSchema and FieldRightDictionary both do.
 */
namespace ZenreTix.CRM.Services
{
    using ZenreTix.CRM.Security;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlSchemaProvider("CarrierSchema"), XmlRoot("FieldRightKeyValuePair", Namespace="http://www.zenretix.net/ws/crm/NetServer/3.1.1000.0")]
    public class FieldRightKeyValuePair : IXmlSerializable
    {
        private string _key;
        private FieldRight _value;

        public FieldRightKeyValuePair()
        {
        }

        public static XmlQualifiedName CarrierSchema(XmlSchemaSet schemaSet)
        {
            StringWriter w = new StringWriter();
            w.Write("<s:schema id='FieldRightKeyValuePairSchema' elementFormDefault='qualified' targetNamespace='" + ZenreTix.CRM.Services.ServiceDefinitions.WebServiceNameSpaceUri + "' " + "xmlns='" + ZenreTix.CRM.Services.ServiceDefinitions.WebServiceNameSpaceUri + "' " + "xmlns:mstns='" + ZenreTix.CRM.Services.ServiceDefinitions.WebServiceNameSpaceUri + "' " + "xmlns:s='http://www.w3.org/2001/XMLSchema'" + ">");
            // FieldRight is written first because the pair's Value element names it as its type.
            ZenreTix.CRM.Security.FieldRight.WriteComplexType(w);
            WriteComplexType(w);
            w.Write("</s:schema>");
            XmlSchema schema = XmlSchema.Read(new StringReader(w.ToString()), null);
            schemaSet.XmlResolver = new XmlUrlResolver();
            schemaSet.Add(schema);
            return new XmlQualifiedName("FieldRightKeyValuePair", ZenreTix.CRM.Services.ServiceDefinitions.WebServiceNameSpaceUri);
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        internal static void WriteComplexType(StringWriter sw)
        {
            sw.Write("<s:complexType name='FieldRightKeyValuePair'>");
            sw.Write("<s:sequence>");
            sw.Write("<s:element minOccurs='1' maxOccurs='1' name='Key' type='s:string' />");
            sw.Write("<s:element minOccurs='1' maxOccurs='1' name='Value' type='FieldRight' />");
            sw.Write("</s:sequence>");
            sw.Write("</s:complexType>");
        }

        public void ReadXml(XmlReader reader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FieldRight));
            using (ZenreTix.CRM.Services.Util.SerializationHelper.EnterReadXml(reader, "Key"))
            {
                // Key must come first. ReadElementContentAsString throws if the current element
                // does not have this local name in the service namespace.
                this.Key = reader.ReadElementContentAsString("Key", ZenreTix.CRM.Services.ServiceDefinitions.WebServiceNameSpaceUri);
                reader.MoveToContent();
                // ReadStartElement and ReadEndElement consume the Value wrapper around the
                // FieldRight element, mirroring WriteStartElement and WriteEndElement in WriteXml.
                // Dropping either side makes reading and writing disagree.
                reader.ReadStartElement("Value");
                this.Value = (FieldRight) serializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.MoveToContent();
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FieldRight));
            writer.WriteElementString("Key", this.Key);
            writer.WriteStartElement("Value");
            // The serializer writes the FieldRight under its own root element, so Value holds one
            // child element rather than the FieldRight's fields directly.
            serializer.Serialize(writer, this.Value);
            writer.WriteEndElement();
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

        public FieldRight Value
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
    }
}
