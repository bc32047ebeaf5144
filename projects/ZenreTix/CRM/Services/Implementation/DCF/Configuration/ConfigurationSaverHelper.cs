/*
 * Removes the "wasFragment" and "loadedBy" marker attributes, which merging parsers and providers
 * add to fragments, from a configuration XML string and returns the document serialized again.
 */
using System.Xml;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    public static class ConfigurationSaverHelper
    {
        /// <summary>
        /// Removes the wasFragment and loadedBy attributes from the configuration
        /// </summary>
        public static string CleanRawElementConfiguration(string configXML)
        {
            XmlDocument xd = new XmlDocument();
            // LoadXml throws on empty or malformed input, so a well-formed document is required.
            xd.LoadXml(configXML);

            // "//@wasFragment" matches the attribute on every element in the document; each
            // attribute's OwnerElement is the element it is removed from.
            foreach (XmlNode node in xd.SelectNodes("//@wasFragment"))
            {
                XmlUtil.SafeRemoveAttribute((node as XmlAttribute).OwnerElement, "wasFragment");
            }
            foreach (XmlNode node in xd.SelectNodes("//@loadedBy"))
            {
                XmlUtil.SafeRemoveAttribute((node as XmlAttribute).OwnerElement, "loadedBy");
            }
            return xd.OuterXml;
        }
    }
}
