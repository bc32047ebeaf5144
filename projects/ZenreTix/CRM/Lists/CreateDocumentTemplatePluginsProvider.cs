/*
 * Lists the document plugins offered for creating document templates. It fetches info for every
 * IDocumentPlugin2 plugin and moves the one named in the ZFD CurrentZFDProvider preference to the
 * front. It then creates each plugin and adds a root item for it, using the plugin id and name
 * from its attribute. A plugin is skipped when it says it is unavailable or when it reports
 * can-create-document-templates as false.
 */
using System;
using System.Linq;
using ZenreTix;
using System.Text;
using ZenreTix.CRM.Rights;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPluginAttribute(ProviderName)]
    public class CreateDocumentTemplatePluginsProvider : LiteralsOnlyBase
    {

        public const string ProviderName = "CreateDocumentTemplatePlugin";

        protected override void AddItems()
        {
            var allPlugins = ZenreTix.Factory.PluginFactory.GetPluginInfo(typeof(ZenreTix.CRM.Documents.IDocumentPlugin2));
            var currentZFDProvider = ZenreTix.Data.SoPreference.GetString("ZFD", "CurrentZFDProvider").ToLower();
            // The swap needs at least two plugins and a name match. Both sides are lowercased, so
            // the match ignores case.
            if (allPlugins.Length > 1 && allPlugins.Where(c => c.Name.ToLower() == currentZFDProvider).Any())
            {
                // The Any check above ensures that a match exists, so the index found here is a
                // real position in the array.
                var currentZFDIndex = allPlugins.IndexOf(c => c.Name.ToLower() == currentZFDProvider, -1); //This is to move the current plugin to the start of the list
                // This is a plain swap: the former first plugin takes the matched plugin's old
                // slot. For example, order A, B, C with C as the current provider becomes C, B, A.
                var currentPlugin = allPlugins[0];
                var pluginToSwitch = allPlugins[currentZFDIndex];
                allPlugins[0] = pluginToSwitch;
                allPlugins[currentZFDIndex] = currentPlugin;
            }
            foreach (var pi in allPlugins)
            {
                var attr = pi.Attribute as ZenreTix.CRM.Documents.DocumentPlugin2Attribute;
                // Every plugin is created here, including those that are filtered out below.
                var plugin = pi.Create() as ZenreTix.CRM.Documents.IDocumentPlugin2;

                var optional = plugin as ZenreTix.CRM.Documents.IDocumentPluginOptional;

                // A plugin that does not implement the optional interface counts as available.
                if (optional == null || optional.IsAvailable())
                {
                    if (attr != null && plugin != null)
                    {
                        bool showAsOption = true;
                        var pluginSpecificCapabilities = plugin.GetPluginCapabilities();
                        // If the capability key is missing, the plugin is shown. A present value
                        // goes through Convert.ToBoolean, so false or the string "false" hides the
                        // plugin.
                        if (pluginSpecificCapabilities.ContainsKey("can-create-document-templates"))
                        {
                            showAsOption = Convert.ToBoolean(pluginSpecificCapabilities["can-create-document-templates"]);
                        }
                        if (showAsOption)
                        {
                            this.RawRootItems.Add(new SoListItem(attr.PluginId, attr.Name, "", ""));
                        }
                    }
                }
            }
        }
    }
}
