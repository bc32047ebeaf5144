/*
 * Lists the document plugins registered for IDocumentPlugin2 as literal items, each taking its id
 * and name from its DocumentPlugin2Attribute. Every plugin is created once here, to check that it
 * can be built and, when it implements IDocumentPluginOptional, that it reports itself available.
 */
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Services;
using ZenreTix.Contracts;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.IO;
using ZenreTix.Jobs;
using System;
using ZenreTix.Configuration;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class PluginProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "Plugin";

        protected override void AddItems()
        {
            PluginInfo[] pluginInfo;
            pluginInfo = PluginFactory.GetPluginInfo(typeof(IDocumentPlugin2));
            ZenreTix.CRM.IConfiguration pluginConfig = new global::ZenreTix.Configuration.Configuration();
            foreach (PluginInfo pi in pluginInfo)
            {
                DocumentPlugin2Attribute attr = pi.Attribute as DocumentPlugin2Attribute;
                IDocumentPlugin2 plugin = null;
                try
                {
                    // Creation with a configuration is tried first, with the parameterless form as
                    // a fallback. An exception is logged and leaves plugin null, so that one
                    // plugin is skipped and the rest are still listed.
                    plugin = pi.Create(pluginConfig) as IDocumentPlugin2;
                    if (plugin == null) plugin = pi.Create() as IDocumentPlugin2;
                }
                catch (Exception ex)
                {
                    SoLogger.LogInformation<IDocumentPlugin2>(ex, "Error during document plugin initialization: " + ex.Message);
                }
                var avail = plugin as IDocumentPluginOptional;
                // An item is added only when the attribute has the expected type, an instance
                // exists, and the plugin is not optional or reports itself available.
                if ((attr != null) && (plugin != null) && (avail == null || avail.IsAvailable()))
                    RawRootItems.Add(new SoListItem(attr.PluginId, attr.Name, string.Empty, string.Empty));
            } 
        }
    }
}
