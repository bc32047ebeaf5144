/*
 * Builds a registry of document plugins keyed by the plugin id in each plugin's DocumentPlugin2
 * attribute, and answers lookups against it. All discovery happens in the constructor:
 * PluginFactory supplies the candidate plugin infos, and each one is filtered, instantiated and
 * checked for availability before it is stored. Every static member first gets an instance through
 * GetCurrent, which goes through ClassFactory. It then reads the dictionary that discovery filled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;

using Microsoft.Extensions.Logging;
using Microsoft.IdentityModel.Tokens;
using ZenreTix.Factory;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Documents;

class DocumentPlugins
{
    /// <summary>
    /// Maps attribute PluginId to the plugin instance; it is written only during discovery.
    /// </summary>
    Dictionary<int, IDocumentPlugin2> _documentPlugins;
    private readonly ILogger<DocumentPlugins> _logger;


    static public DocumentPlugins GetCurrent()
    {
        return ClassFactory.Create<DocumentPlugins>();
    }

    /// <summary>
    /// Discovery runs here, so building an instance instantiates every eligible plugin.
    /// </summary>
    public DocumentPlugins([IgnoreNetServerValidate] IServiceProvider serviceProvider, ILogger<DocumentPlugins> logger)
    {
        _logger = logger;
        DiscoverDocumentPlugins(serviceProvider);
    }



    void DiscoverDocumentPlugins(IServiceProvider serviceProvider)
    {
        var plugins = PluginFactory.GetPluginInfo(typeof(IDocumentPlugin2));
        // Capacity is the candidate count, although skipped candidates leave it partly unused.
        _documentPlugins = new Dictionary<int, IDocumentPlugin2>(plugins.Length);

        foreach (PluginInfo pluginInfo in plugins)
        {
            DocumentPlugin2Attribute? docPluginAttr = pluginInfo.Attribute as DocumentPlugin2Attribute;
            if (docPluginAttr == null)
            {
                _logger.LogError("Document plugin {0} from {1}, does not have a required DocumentPlugin2 attribute", pluginInfo.PluginImplementationType?.FullName, pluginInfo.PluginImplementationType?.Assembly.FullName);
                continue;
            }

            // The first plugin stored under an id wins. Ids are added only after successful
            // creation and availability, so a plugin that fails to create does not reserve its id,
            // and a later plugin with the same id can still be stored.
            if (_documentPlugins.ContainsKey(docPluginAttr.PluginId))
            {
                _logger.LogError("Duplicate IDocumentPlugin2 plugin ignored. Already have {0} from {1}, ignoring {2} from {3}, plugin id {4}",
                    _documentPlugins[docPluginAttr.PluginId].GetType().FullName, _documentPlugins[docPluginAttr.PluginId].GetType().Assembly.FullName, pluginInfo.PluginImplementationType?.FullName, pluginInfo.PluginImplementationType?.Assembly.FullName, docPluginAttr.PluginId);
                continue;
            }

            IDocumentPlugin2? docPlugin = null;
            try
            {
                // Plugins that are not auto-discoverable come from the injected provider, where
                // GetRequiredService throws if the type is not registered. Auto-discoverable ones
                // are created with ClassFactory.ServiceProvider instead.
                if (!pluginInfo.Attribute.IsAutoDiscoverable) 
                {
                    docPlugin = serviceProvider.GetRequiredService(pluginInfo.PluginImplementationType) as IDocumentPlugin2;
                }
                else
                {
                    docPlugin = pluginInfo.Create(ClassFactory.ServiceProvider) as IDocumentPlugin2;
                }
            }
            catch (Exception ex)
            {
                // Creation errors are logged and swallowed; docPlugin stays null, so the plugin is
                // skipped below.
                _logger.LogError(ex, "Failed to create document plugin of {DocumentPluginType}", pluginInfo.PluginImplementationType);
            }
            
            // The value is also null when the created object does not implement IDocumentPlugin2,
            // because of the "as" casts.
            if (docPlugin == null) 
                continue;
            
            // Optional plugins that report themselves unavailable are left out of the registry
            // entirely.
            if (docPlugin is IDocumentPluginOptional pluginOptional
                && !pluginOptional.IsAvailable()) 
                continue;
                
            _documentPlugins.Add(docPluginAttr.PluginId, docPlugin);
        }
    }

    static public bool HasDocumentPlugins
    {
        get
        {
            DocumentPlugins me = GetCurrent();
            return me._documentPlugins != null && me._documentPlugins.Count > 0;
        }
    }

    static public IDocumentPlugin2[] GetAllPlugins()
    {
        DocumentPlugins me = GetCurrent();
        return me._documentPlugins.Values.ToArray();
    }

    static public int[] GetAllPluginIds()
    {
        DocumentPlugins me = GetCurrent();
        return me._documentPlugins.Keys.ToArray();
    }

    /// <summary>
    /// Return a list of plugin ids than can create document templates. That is plugins that have the feature "can-create-document-templates" set to true.
    /// It searches the capability for "can-create-document-templates" and checks if it is set to true. If the capability is not defined, then it is assumed that the plugin can create document templates.
    /// </summary>
    /// <returns></returns>
    static public int[] GetCreateDocumentTemplatePlugins()
    {
        DocumentPlugins me = GetCurrent();
        List<int> list = new List<int>();        
        foreach (var item in me._documentPlugins)
        {
            bool add = true;
            // The capability value goes through Convert.ToBoolean, so a string value of "false"
            // excludes the plugin, while a missing key keeps it.
            var capabilities = item.Value.GetPluginCapabilities();            
            if (capabilities.ContainsKey("can-create-document-templates"))
            {
                add = Convert.ToBoolean( capabilities["can-create-document-templates"]);
            }
            if (add) list.Add(item.Key);
        }
        return list.ToArray();
    }

    static public IDocumentPlugin2 GetPlugin(int pluginId)
    {
        DocumentPlugins me = GetCurrent();
        IDocumentPlugin2? plugin;
        if (me._documentPlugins.TryGetValue(pluginId, out plugin))
            return plugin;

        // An unknown id throws instead of returning null, so callers can check GetAllPluginIds
        // first.
        throw new SoIllegalOperationException("No document plugin found for plugin id " + pluginId, true);
    }


}
