/*
 * Serializes a string key and value to XML by hand for the web service namespace.
 * XmlSchemaProviderAttribute points at CarrierSchema, which writes the schema text, parses it,
 * adds it to the caller's schema set and returns the type name. WriteXml and ReadXml produce and
 * consume the matching Key-then-Value element pair.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using ZenreTix.CRM.Services.Util;

namespace ZenreTix.CRM.Services
{
    [Serializable]
    [XmlSchemaProviderAttribute("CarrierSchema")]
    [XmlRoot("StringKeyValuePair", Namespace=ServiceDefinitions.WebServiceNameSpaceUri)]
    public class StringKeyValuePair : IXmlSerializable
    {
        #region Constructor

        public StringKeyValuePair()
        {
        }

        #endregion Constructor

        #region Members

        private string _key;
        private string _value;

        #endregion Members

        #region Properties

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        #endregion Properties

        #region IXmlSerializable Members

        /// <summary>
        /// Writes Key before Value, the same order that the schema sequence declares and that
        /// ReadXml expects; swapping them would break reading.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("Key", Convert.ToString(Key));
            writer.WriteElementString("Value", Convert.ToString(Value));
        }

        public void ReadXml(XmlReader reader)
        {
            XmlSerializer stringSerializer = new XmlSerializer(typeof(string));

            // Key must come first and Value second, each in the web service namespace.
            // MoveToContent after each read skips whitespace or comments so the reader sits on the
            // next element.
            using (SerializationHelper.EnterReadXml(reader, "Key"))
            {
                Key = reader.ReadElementContentAsString("Key", ServiceDefinitions.WebServiceNameSpaceUri);
                reader.MoveToContent();
                Value = reader.ReadElementContentAsString("Value", ServiceDefinitions.WebServiceNameSpaceUri);
                reader.MoveToContent();
            }
        }

        /// <summary>
        /// Returns null because the schema comes from CarrierSchema through the schema provider
        /// attribute.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return (null);
        }

        public static XmlQualifiedName CarrierSchema(XmlSchemaSet schemaSet)
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            
            sw.Write("<s:schema id='StringKeyValuePairSchema'" +
                             " elementFormDefault='qualified' targetNamespace='" + ServiceDefinitions.WebServiceNameSpaceUri + "' " +
                            " xmlns='" + ServiceDefinitions.WebServiceNameSpaceUri + "'" +
                            " xmlns:mstns='" + ServiceDefinitions.WebServiceNameSpaceUri + "'" +
                            " xmlns:s='http://www.w3.org/2001/XMLSchema'>");
            
            WriteComplexType(sw);
            
            sw.Write("</s:schema>");

            // The text is parsed with no validation callback, so a malformed schema string
            // surfaces as an exception here.
            XmlSchema xmlSchema = XmlSchema.Read(new System.IO.StringReader(sw.ToString()), null);

            schemaSet.XmlResolver = new XmlUrlResolver();
            
            schemaSet.Add(xmlSchema);
            
            // The returned name must match the complexType name written by WriteComplexType, or
            // the type could not be found in the set.
            return new XmlQualifiedName("StringKeyValuePair", ServiceDefinitions.WebServiceNameSpaceUri);
        }

        /// <summary>
        /// Declares Key and Value as strings that each occur exactly once and in that order,
        /// mirroring WriteXml.
        /// </summary>
        internal static void WriteComplexType(System.IO.StringWriter sw)
        {
            sw.Write("<s:complexType name='StringKeyValuePair'>");            
            sw.Write("<s:sequence>");
            sw.Write("<s:element minOccurs='1' maxOccurs='1' name='Key' type='s:string' />");            
            sw.Write("<s:element minOccurs='1' maxOccurs='1' name='Value' type='s:string' />");            
            sw.Write("</s:sequence>");
            sw.Write("</s:complexType>");
        }

        #endregion IXmlSerializable Members
    }
}
