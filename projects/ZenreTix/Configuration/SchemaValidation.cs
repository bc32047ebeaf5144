/*
 * Turns configuration XML text or nodes into XmlDocument or XmlNode values, with optional XSD
 * validation against schemas embedded in the executing assembly. UseValidation returns false, so
 * every public entry point currently takes its non-validating branch. In that state, page XML
 * yields null, config text is only parsed, and config nodes are returned unchanged. When
 * validation is on, both overloads funnel into the string-based Validate, which merges the chosen
 * schema with the shared common schema.
 */
using System;

namespace ZenreTix.Configuration
{
    using System.Xml;
    using System.Xml.Schema;
    using System.IO;

    /// <summary>
    /// Handles validation against configuration files.
    /// </summary>
    public class SchemaValidation
    {

        public static XmlDocument ValidatePage(string xml, string id)
        {
            // Because UseValidation returns false, this always returns null and the id argument is
            // not read.
            if (UseValidation())
            {
                return Validate(xml, GetPageSchema());
            }
            else
            {
                return null;
            }
        }

        private static Boolean UseValidation()
        {
            return false;
        }

        public static XmlNode ValidateConfig(string configXml, object control, string id)
        {
            // Null or empty text yields null rather than an empty document.
            if (String.IsNullOrEmpty(configXml))
            {
                return null;
            }

            if (control is IHasSchema && UseValidation())
            {
                return Validate(configXml, ((IHasSchema)control).ConfigurationSchema);
            }
            else
            {
                // Without validation the text is only parsed. The null XmlResolver stops the
                // parser from fetching external resources, and malformed text throws XmlException
                // from LoadXml.
                XmlDocument d = new XmlDocument();
                d.XmlResolver = null;
                d.LoadXml(configXml);
                return d;
            }
        }

        /// <summary>
        /// "xml" does not contain the "Config" property. All control for ConfigType == Config should be carried out before the control name is removed?
        /// </summary>
        /// <param name="configXml"></param>
        /// <param name="control"></param>
        /// <returns></returns>
        public static XmlNode ValidateConfig(XmlNode configXml, object control, string id)
        {
            if (configXml == null)
            {
                return null;
            }

            if (control is IHasSchema && UseValidation())
            {
                Stream schema = ((IHasSchema)control).ConfigurationSchema;
                // A control whose schema stream is null gets its node back unvalidated.
                if (schema != null)
                {
                    return SchemaValidation.Validate(configXml, schema);
                }
                else
                {
                    return configXml;
                }
            }
            else
            {
                return configXml;
            }
        }

        private static Stream GetPageSchema()
        {
            return GetSchema("ZenreTix.Configuration.PageConfiguration.xsd");
        }

        private static Stream GetCommonSchema()
        {
            return GetSchema("ZenreTix.Configuration.Common.xsd");
        }

        private static Stream GetSchema(string name)
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
        }

        private static XmlNode Validate(XmlNode xml, Stream schema)
        {
            // Validation works on text, so the node is serialised and re-parsed. The caller
            // receives the first child of a new document, not the node it passed in.
            return Validate(xml.OuterXml, schema).FirstChild;
        }

        private static XmlDocument Validate(string xml, Stream schema)
        {
            XmlReaderSettings settings = new XmlReaderSettings();

            // The caller's schema and the common schema go into one schema set, so the document is
            // checked against both.
            XmlReader reader = XmlReader.Create(schema);
            settings.Schemas.Add(null, reader);

            reader = XmlReader.Create(GetCommonSchema());
            settings.Schemas.Add(null, reader);

            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
            settings.ValidationType = ValidationType.Schema;

            // No ValidationEventHandler is attached, so schema errors surface as an exception from
            // Load and reported warnings are dropped.
            reader = XmlReader.Create(new StringReader(xml), settings);
            XmlDocument retVal = new XmlDocument();
            retVal.Load(reader);
            return retVal;
        }
    }
}
