/*
 * Holds field rights keyed by string and sends them over XML web service calls as a flat list of
 * key/value pair elements. CarrierSchema emits one schema text holding the FieldRight,
 * FieldRightKeyValuePair and dictionary types in that order, so every type is defined alongside
 * the types that refer to it. WriteXml turns each entry into a FieldRightKeyValuePair, and ReadXml
 * reads those pairs back into the dictionary.
 */
namespace ZenreTix.CRM.Services
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlSchemaProvider("CarrierSchema"), XmlRoot("FieldRightDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/3.1.1000.0")]
    public class FieldRightDictionary : Dictionary<string, ZenreTix.CRM.Security.FieldRight>, IXmlSerializable
    {
        public FieldRightDictionary()
        {
        }

        /// <summary>
        /// Deserialization constructor that hands the stored entries to the Dictionary base for
        /// runtime serialization. It is separate from the XML path below.
        /// </summary>
        public FieldRightDictionary(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public static XmlQualifiedName CarrierSchema(XmlSchemaSet schemaSet)
        {
            StringWriter w = new StringWriter();
            w.Write("<s:schema id='FieldRightDictionarySchema' elementFormDefault='qualified' targetNamespace='" + ServiceDefinitions.WebServiceNameSpaceUri + "' " + "xmlns='" + ServiceDefinitions.WebServiceNameSpaceUri + "' " + "xmlns:mstns='" + ServiceDefinitions.WebServiceNameSpaceUri + "' " + "xmlns:s='http://www.w3.org/2001/XMLSchema'" + ">");
            ZenreTix.CRM.Security.FieldRight.WriteComplexType(w);
            ZenreTix.CRM.Services.FieldRightKeyValuePair.WriteComplexType(w);
            WriteComplexType(w);
            w.Write("</s:schema>");
            XmlSchema schema = XmlSchema.Read(new StringReader(w.ToString()), null);
            schemaSet.XmlResolver = new XmlUrlResolver();
            schemaSet.Add(schema);
            return new XmlQualifiedName("FieldRightDictionary", ServiceDefinitions.WebServiceNameSpaceUri);
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        internal static void WriteComplexType(StringWriter sw)
        {
            sw.Write("<s:complexType name='FieldRightDictionary'>");
            sw.Write("<s:sequence>");
            // minOccurs 0 allows an empty dictionary, which WriteXml writes as an element with no
            // pair children.
            sw.Write("<s:element minOccurs='0' maxOccurs='unbounded' name='FieldRightKeyValuePair' type='FieldRightKeyValuePair' />");
            sw.Write("</s:sequence>");
            sw.Write("</s:complexType>");
        }

        public void ReadXml(XmlReader reader)
        {
            // An empty element carries no pairs, so it is only stepped past and the dictionary stays
            // as it was.
            if (!reader.IsEmptyElement)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(FieldRightKeyValuePair));
                using (ZenreTix.CRM.Services.Util.SerializationHelper.EnterReadXml(reader, null))
                {
                    // Each pass deserializes one pair element, and the loop stops at the
                    // dictionary's closing tag. MoveToContent skips whitespace so the end check
                    // sees the next real node.
                    while (!(reader.NodeType == XmlNodeType.EndElement))
                    {
                        FieldRightKeyValuePair pair = serializer.Deserialize(reader) as FieldRightKeyValuePair;
                        reader.MoveToContent();
                        // Dictionary.Add throws on a key that is already present, so a document
                        // that repeats a key fails instead of overwriting the first entry. A null
                        // key also throws.
                        base.Add(pair.Key, pair.Value);
                    }
                }
            }
            else
            {
                reader.Read();
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FieldRightKeyValuePair));
            foreach (KeyValuePair<string, ZenreTix.CRM.Security.FieldRight> keyValue in this)
            {
                FieldRightKeyValuePair pair = new FieldRightKeyValuePair();
                pair.Key = keyValue.Key;
                pair.Value = keyValue.Value;
                serializer.Serialize(writer, pair);
            }
        }
    }
}
