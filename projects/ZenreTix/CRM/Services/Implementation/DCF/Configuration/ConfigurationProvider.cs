using System;
using System.Collections.Generic;
using System.Xml;
using ZenreTix.Util;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    /// <summary>
    /// Abstract base class for configuration providers.
    /// </summary>
    public abstract class ConfigurationProviderBase : IConfigurationProvider, ZenreTix.Factory.IPlugin
    {
        /// <summary>
        /// Full type name unless a ConfigurationProviderPlugin attribute supplies one.
        /// </summary>
        string _name;

        /// <summary>
        /// If true, set the loaded-by attribute in the fragments we load.
        /// </summary>
        protected bool _setProviderLoadName = false;

        /// <summary>
        /// Help for implementations, calls <c> Util.XmlUtil.SafeSetAttribute(document.DocumentElement, "loadedBy", provider.Name, XmlUtil.Override.DoNotOverride); </c>.
        /// </summary>
        public static string SetProviderMark(string configXML, IConfigurationProvider provider)
        {
            XmlDocument xd = new XmlDocument();
            // Throws XmlException on text that is not well-formed. The result is re-serialised,
            // and insignificant whitespace is dropped.
            xd.LoadXml(configXML);

            XmlUtil.SafeSetAttribute(xd.DocumentElement, "loadedBy", provider.Name, XmlUtil.Override.DoNotOverride);

            return xd.OuterXml;
        }

        /// <summary>
        /// Takes the provider name from the ConfigurationProviderPlugin-attribute of the current plugin.
        /// Otherwise, uses the class' name.
        /// </summary>
        protected ConfigurationProviderBase()
        {
            Type myType = this.GetType();
            _name = myType.ToString();

            // The first matching attribute wins. Passing true also finds an attribute inherited
            // from a base class.
            foreach (Object attr in myType.GetCustomAttributes(true))
            {
                ConfigurationProviderPluginAttribute configurationProviderPluginAttribute = attr as ConfigurationProviderPluginAttribute;
                if (configurationProviderPluginAttribute != null)
                {
                    _name = configurationProviderPluginAttribute.Name;
                    break;
                }
            }
        }

        /// <summary>
        /// List the possible configuration that this provider exposes. 
        /// </summary>
        public abstract List<KeyValuePair<string, string>> ListConfigurationElements(string application, string instance);

        /// <summary>
        /// The part of the GetRawElementConfiguration that is unique to the provider.
        /// Should be implemented
        /// </summary>
        protected abstract string InnerGetRawElementConfiguration(string application, string instance, string elementName, string elementType);

        /// <summary>
        /// If SetProviderLoadName is set, set the "loadedBy" attribute of the fragment's root element; otherwise just return the result of the underlying provider.
        /// </summary>
        public string GetRawElementConfiguration(string application, string instance, string elementName, string elementType)
        {
            string xml = InnerGetRawElementConfiguration(application, instance, elementName, elementType);
            // A null result passes through untouched.
            if (_setProviderLoadName && xml != null)
                return SetProviderMark(xml, this);

            return xml;
        }

        /// <summary>
        /// The name of this provider.
        /// Use the <c>ConfigurationProviderPlugin</c>-attribute to set a custom name.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// Whether to set the "loadedBy" attribute of a configuration, whenever this provider returns a referenced fragment.
        /// </summary>
        public bool SetProviderLoadName
        {
            get { return _setProviderLoadName; }
            set { _setProviderLoadName = value; }
        }
    }

    /// <summary>
    /// A provider which manages providers, delegating tasks to all known providers (and asking the first one that gives an answer for a raw element configuration).
    /// </summary>
    [ConfigurationProviderPlugin("Manager provider", 5)]
    public sealed class ConfigurationProviderManager : IConfigurationProvider, ZenreTix.Factory.IPlugin
    {
        bool _setProviderLoadName = false;

        List<IConfigurationProvider> _providers;
        readonly string _ourName;

        /// <summary>
        /// Loops through the containing providers and asks them for result. If no provider could provide the result, null is returned.
        /// </summary>
        public string GetRawElementConfiguration(string application, string instance, string elementName, string elementType)
        {
            // Asks providers in PluginFactory order. The first non-empty answer wins, and later
            // providers are not asked.
            foreach (IConfigurationProvider provider in _providers)
            {
                string blob = provider.GetRawElementConfiguration(application, instance, elementName, elementType);
                if (blob != null && blob != string.Empty)
                    return blob;
            }


            // Format slots run 3, 0, 1, 2, so the element type is written first.
            SoLogger.LogWarning<ConfigurationProviderManager>(string.Format("Could not find a configuration file for the {3} [{0}][{1}]{2}. Make sure the configuration file follow the naming convention.", application, instance, elementName, elementType));

            // If we fail to find it, we let the environment worry.
            return null;
        }

        /// <summary>
        /// List all the KVPs gathered from delegate providers
        /// </summary>
        public List<KeyValuePair<string, string>> ListConfigurationElements(string application, string instance)
        {
            List<KeyValuePair<string, string>> results = new List<KeyValuePair<string, string>>();
            foreach (IConfigurationProvider provider in _providers)
            {
                foreach (KeyValuePair<string, string> result in provider.ListConfigurationElements(application, instance))
                {
                    // KeyValuePair equality compares key and value together, so one key with two
                    // different values is listed twice.
                    if (!results.Contains(result))
                    {
                        results.Add(result);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// The name of this manager followed by the names of all delegate providers.
        /// </summary>
        public string Name
        {
            get
            {
                ParameterBuilder pb = new ParameterBuilder(_ourName + ": ", ", ", "");
                foreach (IConfigurationProvider provider in _providers)
                {
                    pb.Add(provider.Name);
                }
                return pb.ToString();
            }
        }

        /// <summary>
        /// Whether to set the "loadedBy" attribute of a configuration, whenever a provider returns a referenced fragment. The value is passed on to all delegate providers.
        /// </summary>
        public bool SetProviderLoadName
        {
            get
            {
                return _setProviderLoadName;
            }
            set
            {
                // The manager adds no mark itself. Its delegates do it in their own
                // GetRawElementConfiguration.
                foreach (IConfigurationProvider provider in _providers)
                {
                    provider.SetProviderLoadName = value;
                }
                _setProviderLoadName = value;
            }
        }

        /// <summary>
        /// Creates a new manager of individual providers.
        /// </summary>
        public ConfigurationProviderManager()
        {
            Type myType = this.GetType();
            _ourName = myType.ToString();

            foreach (System.Object attr in myType.GetCustomAttributes(true))
            {
                ConfigurationProviderPluginAttribute configurationProviderPluginAttribute = attr as ConfigurationProviderPluginAttribute;
                if (configurationProviderPluginAttribute != null)
                {
                    _ourName = configurationProviderPluginAttribute.Name;
                    break;
                }
            }
            _providers = new List<IConfigurationProvider>();

            // Each manager creates fresh delegate instances. Skipping its own name avoids
            // constructing another manager, which would enumerate the plugins again without end.
            // "Cached data provider" is skipped as well.
            foreach (ZenreTix.Factory.PluginInfo info in ZenreTix.Factory.PluginFactory.GetPluginInfo(typeof(IConfigurationProvider)))
            {
                if (info.Name != _ourName && info.Name != "Cached data provider")
                    _providers.Add((IConfigurationProvider)info.Create());
            }
        }
    }
}
