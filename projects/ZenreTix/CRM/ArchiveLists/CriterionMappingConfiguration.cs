/*
 * Loads an XML mapping document from an embedded resource set and turns the nodes matched by an
 * XPath into a two-level dictionary keyed first by each node's name attribute and then by its
 * other attribute names, both ignoring case. GetConfiguration fetches the resource text and parses
 * it anew on every call, so nothing is cached between calls. Nodes sharing a name merge into one
 * inner dictionary, and a later node's attribute value replaces an earlier one.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Util;
using System.Xml;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Resources;
using System.Collections;
using ZenreTix.ArchiveLists.Resources;

namespace ZenreTix.CRM.ArchiveLists
{
    [RestrictionStorageMappingProvider("Criteria")]
    internal class CriterionMappingConfiguration : IRestrictionStorageMappingConfiguration, IPlugin
    {
        private string GetConfigurationResource()
        {
            ResourceSet resourceSet;
            try
            {
                // With createIfNotExists and tryParents both true, the lookup loads the set if
                // needed and falls back to parent cultures; a missing manifest is rethrown wrapped
                // in SoException.
                resourceSet = CriterionMapping.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true);
            }
            catch (MissingManifestResourceException e)
            {
                throw new SoException(string.Format("Resource exception while trying to fetch criterion mapping configuration"), e);
            }

            foreach (DictionaryEntry entry in resourceSet)
            {
                // Keys are lowered invariantly, so "CriterionMapping" or "CRITERIONMAPPING" both
                // match.
                if ((entry.Key as string).ToLowerInvariant() == "criterionmapping")
                {
                    return entry.Value as string;
                }
            }

            throw new SoIllegalXmlException("Embedded criterion mapping resource did not contain the criterionmapping.config file??");
        }

        public Dictionary<string, Dictionary<string, string>> GetConfiguration(string xPath)
        {
            string configuration = GetConfigurationResource();

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(configuration);

            XmlNodeList nodes = doc.SelectNodes(xPath);
            if (nodes != null)
            {
                // The outer dictionary ignores case, so name="Foo" and name="foo" share one entry.
                Dictionary<string, Dictionary<string, string>> config = new Dictionary<string, Dictionary<string, string>>(nodes.Count, StringComparer.OrdinalIgnoreCase);

                foreach (XmlNode curNode in nodes)
                {
                    string name = XmlUtil.SafeGetAttribute(curNode, "name");
                    Dictionary<string, string> stuff;
                    if (!config.TryGetValue(name, out stuff))
                    {
                        // Capacity is one less than the attribute count because the name attribute
                        // itself is not stored.
                        stuff = new Dictionary<string, string>(curNode.Attributes.Count - 1, StringComparer.OrdinalIgnoreCase);
                        config.Add(name, stuff);
                    }

                    foreach (XmlAttribute attribute in curNode.Attributes)
                    {
                        // This check is case-sensitive, so an attribute spelled "Name" is stored
                        // as an ordinary entry. Example: nodes name="Foo" a="1" and then
                        // name="foo" a="2" give config["FOO"]["A"] == "2".
                        if (attribute.Name != "name")
                        {
                            // base/derived types may override, but also may both hit us
                            if (!stuff.ContainsKey(attribute.Name))
                                stuff.Add(attribute.Name, attribute.Value);
                            else
                                stuff[attribute.Name] = attribute.Value;
                        }
                    }
                }

                return config;
            }

            // Null is returned only when SelectNodes gives null; a query matching nothing returns
            // an empty dictionary.
            return null;
        }
    }
}
