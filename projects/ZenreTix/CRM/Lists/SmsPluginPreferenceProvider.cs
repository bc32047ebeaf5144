/*
 * Builds, once per instance, the list of messaging plugins that can be chosen as the value of the
 * sms/module preference. The constructor looks up that preference's description and, when one
 * exists, adds an item for each plugin whose attribute type is MessagingPluginAttribute or
 * MessagingWithConfigPluginAttribute. IsHandled lets callers recognise this preference by section
 * and key or by description id.
 */
using ZenreTix.CRM.Lists.Shortcuts;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.UI.Shortcuts;
using ZenreTix.Data;
using ZenreTix.Factory;
using System.Collections.Generic;

namespace ZenreTix.CRM.Lists
{
    [SoInject("Database")]
    public class SmsPluginPreferenceProvider
    {
        private readonly int _prefDescId;
        private const string _section = "sms";
        private const string _key = "module";

        private List<ISoListItem> _plugins = new List<ISoListItem>();

        [SoInjectConstructor]
        private SmsPluginPreferenceProvider()
        {
            var description = Factory.ClassFactory.Create<PrefDescCache>().GetDescription(_section, _key);
            // With no description the plugin list stays empty, and _prefDescId keeps its default
            // of 0.
            if (description == null)
                return;
            _prefDescId = description.PrefDescId;
            var infos = PluginFactory.GetPluginInfo();

            int itemId = 0;
            foreach (var info in infos)
            {
                PluginAttribute att = info.Attribute;

                // The match is on the exact type name, so an attribute class with any other name
                // is left out, even one derived from these.
                string type = att.GetType().Name;
                // All communication channels that deliver SMS:
                if (type != "MessagingPluginAttribute" && type != "MessagingWithConfigPluginAttribute")
                    continue;

                // Item ids run 1, 2, 3 in discovery order. Every item has rank 1 and uses the
                // plugin name as name, second text and value.
                _plugins.Add(new SoListItem(++itemId, att.Name, att.Name, 1, false, att.Name, 0, "", "", "", ""));
            }
        }

        public bool IsHandled(string section, string key)
        {
            // Both inputs are lowercased and the constants are lowercase, so "SMS" and "Module"
            // match.
            return section.ToLowerInvariant() == _section && key.ToLowerInvariant() == _key;
        }

        public bool IsHandled(int prefDescId)
        {
            // When no description was found, _prefDescId is 0 and a call with 0 returns true.
            return prefDescId == _prefDescId;
        }

        /// <summary>
        /// This returns the field's own list, and PreferenceLineItemProvider copies its items with
        /// AddRange.
        /// </summary>
        public List<ISoListItem> Items => _plugins;
    }
}
