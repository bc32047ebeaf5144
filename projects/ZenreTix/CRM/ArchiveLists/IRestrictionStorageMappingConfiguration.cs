/*
 * Plugin returning, for an XPath string, a two-level dictionary keyed by strings with string
 * values.
 */
using System.Collections.Generic;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IRestrictionStorageMappingConfiguration : IPlugin
    {
        Dictionary<string, Dictionary<string, string>> GetConfiguration(string xPath);
    }
}
