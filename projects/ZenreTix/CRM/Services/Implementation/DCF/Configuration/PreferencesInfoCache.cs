using System;
using System.Collections.Generic;
using System.Xml;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
   /// <summary>
    /// This class will manage cached data extracted from the configuration of the 
    /// preference editing cards, together with the preference descriptions
    /// found in the database.
    /// </summary>
    internal class PreferencesInfoCache : CacheBase
    {
        /// <summary>
        /// Key of the cache dictionary.
        /// </summary>
        private class CacheKey
        {
            private IConfigurationProvider _provider;
            private string _application;
            private string _instance;

            /// <summary>
            /// Equality for dictionary lookups.
            /// </summary>
            /// <param name="obj">the recipient of of the compare</param>
            /// <returns>if it's a cache key; and the three parts of the key are all the same</returns>
            public override bool Equals(object obj)
            {
                CacheKey other = obj as CacheKey;
                if (other == null)
                {
                    // Comparing with any other type throws instead of returning false.
                    throw new SoIllegalOperationException("PreferencesInfoCache instances can only be compared among themselves");
                }
                // The provider is compared by reference, so two equal providers that are distinct
                // instances get separate entries.
                return
                    (_provider == other._provider) &&
                    (_application == other._application) &&
                    (_instance == other._instance);
            }

            /// <summary>
            /// for the dictionary instance
            /// </summary>
            /// <returns>combination of 3 hashcodes</returns>
            public override int GetHashCode()
            {
                // XOR of the three hashes; a null application or instance throws here.
                return _provider.GetHashCode() ^ _application.GetHashCode() ^ _instance.GetHashCode();
            }

            /// <summary>
            /// Initialize a Cache key instance with a ConfigurationProvider instance; and two
            /// names (the name for the application; and the key name for the 
            /// instance-level configuration)
            /// </summary>
            /// <param name="provider"></param>
            /// <param name="application"></param>
            /// <param name="instance"></param>
            public CacheKey(IConfigurationProvider provider, string application, string instance)
            {
                _provider = provider;
                _application = application;
                _instance = instance;
            }
        }

        /// <summary>
        /// Inner class to contain the relevant settings we need per configuration card
        /// of the user settings - where "per" means a unique configuration card id;
        /// a Configuration can have more than one card
        /// </summary>
        internal class PreferencesConfigurationInfo
        {
            internal string _cardId;
            internal string _sectionFilter;
            internal string _dataHandlerPage;
            internal Dictionary<string, string> _sectionIcons;

            private Dictionary<string, Dictionary<string, PrefDescRecordData>> _descriptions;

            internal IEnumerable<string> Sections
            {
                get
                {
                    // Descriptions load lazily on first use and are not locked, so concurrent
                    // first calls may both build them.
                    if (_descriptions == null)
                    {
                        InitDescriptions();
                    }
                    return _descriptions.Keys;
                }
            }

            /// <summary>
            /// Get all descriptions for a given section of a configuration card.
            /// </summary>
            /// <param name="section">name of the section</param>
            internal Dictionary<string, PrefDescRecordData> GetSectionDescription(string section)
            {
                if (_descriptions == null)
                {
                    InitDescriptions();
                }
                Dictionary<string, PrefDescRecordData> retVal;
                if (!_descriptions.TryGetValue(section, out retVal))
                {
                    // An unknown section yields a new empty dictionary, never null.
                    return new Dictionary<string, PrefDescRecordData>(0);
                }
                return retVal;
            }

            PreferencesConfigurationInfo()
            {
            }

            /// <summary>
            /// Initialize instance from XML
            /// </summary>
            /// <param name="node">XmlNode to set settings from</param>
            /// <returns>the initialized instance</returns>
            internal static PreferencesConfigurationInfo FromXml(XmlNode node)
            {
                PreferencesConfigurationInfo retVal = new PreferencesConfigurationInfo
                {
                    _cardId = XmlUtil.SafeGetRequiredAttribute(node, "card"),
                    _dataHandlerPage = XmlUtil.SafeGetRequiredAttribute(node, "datahandlerpage"),
                };
                
                // The config, section filter and icons are searched within this card only.
                XmlNode config = node.SelectSingleNode(".//config");
                if (config != null)
                {
                    retVal._sectionFilter = XmlUtil.GetNodeText(config.SelectSingleNode(".//sectionfilter"));

                    XmlNodeList icons = config.SelectNodes(".//icons/icon");
                    if (icons != null)
                    {
                        retVal._sectionIcons = new Dictionary<string, string>(icons.Count, 
                            StringComparer.InvariantCultureIgnoreCase);

                        foreach (XmlNode icon in icons)
                        {
                            // Icons without a section are stored under the empty string, which
                            // GetIconForSection uses as the default; duplicate sections keep the
                            // last.
                            retVal._sectionIcons[XmlUtil.SafeGetAttribute(icon, "section")] =
                                XmlUtil.SafeGetRequiredAttribute(icon, "icon");
                        }
                    }

                }
                return retVal;
            }

            internal string GetIconForSection(string section)
            {
                string retVal;
                // Returns null if no icons were configured, or when neither section nor default
                // matches.
                if (_sectionIcons == null)
                {
                    return null;
                }
                if (!_sectionIcons.TryGetValue(section, out retVal))
                {
                    _sectionIcons.TryGetValue(string.Empty, out retVal);
                }
                return retVal;
            }

            private void InitDescriptions()
            {
                PrefDescCache prefCache = ClassFactory.Create<PrefDescCache>();
                _descriptions = new Dictionary<string, Dictionary<string, PrefDescRecordData>>(20,
                    StringComparer.InvariantCultureIgnoreCase);

                IEnumerable<PrefDescRecordData> prefDescs = prefCache.Descriptions.OnlyUserLevel();

                if (!string.IsNullOrEmpty(_sectionFilter))
                {
                    prefDescs = prefDescs.InSection(_sectionFilter);
                }

                foreach (var x in prefDescs.OrderBySectionThenId())
                {
                    // Only descriptions shown in a GUI (admin or CRM) are kept.
                    if ((x.AccessFlags & (PrefDescAccessFlags.adminGUI | PrefDescAccessFlags.CRMGUI)) != 0)
                    {
                        Dictionary<string, PrefDescRecordData> sect;
                        if ( !_descriptions.TryGetValue(x.Prefsection, out sect))
                        {
                            sect = new Dictionary<string, PrefDescRecordData>(20, StringComparer.InvariantCultureIgnoreCase);
                            _descriptions.Add(x.Prefsection, sect);
                        }
                        // A repeated key within a section keeps the last description in the sorted
                        // order.
                        sect[x.Prefkey] = x;
                    }
                }
            }
        }
        private Dictionary<CacheKey, Dictionary<string, PreferencesConfigurationInfo>> _cache;

        /// <summary>
        /// Our constructor has to explicitly register this instance with the cache
        /// handling infrastructure. 
        /// </summary>
        static PreferencesInfoCache()
        {
            // Creating the instance in the static constructor registers it with the cache
            // infrastructure, which GetCurrent later returns.
            new PreferencesInfoCache();
        }

        private PreferencesInfoCache()
            : base("PreferencesInfoCache", CacheType.Database, 86400)
        {
            
        }

        /// <summary>
        /// Get the one and only cache instance. 
        /// </summary>
        /// <returns></returns>
        internal static PreferencesInfoCache GetCurrent()
        {
            return SoCache.GetCache<PreferencesInfoCache>();
        }

        /// <summary>
        /// Override called by cache manager code to get a list of tables
        /// I depend on.
        /// </summary>
        /// <returns>a list of table numbers for interesting tables</returns>
        public override int[] GetCachedTableNumbers()
        {
            // A change in either preference description table triggers a refresh of this cache.
            return new int[] { QuadaDor.GetCurrent().Dictionary["PrefDesc"].TableNumber, 
                       QuadaDor.GetCurrent().Dictionary["PrefDescLine"].TableNumber};
        }

        protected override void OnRefresh()
        {
            // Refresh drops all cached entries; they are rebuilt on the next GetInfo call.
            Lock.WithWriterLock(() => _cache = new Dictionary<CacheKey, Dictionary<string, PreferencesConfigurationInfo>>());
        }

        protected override void OnFlush()
        {
            OnRefresh();
        }

        public Dictionary<string, PreferencesConfigurationInfo> GetInfo(IConfigurationProvider provider, string application, string instance)
        {
           return Lock.WithReaderLock(() =>
                {
                    Dictionary<string, PreferencesConfigurationInfo> retVal;
                    CacheKey cacheKey = new CacheKey(provider, application, instance);
                    if (!_cache.TryGetValue(cacheKey, out retVal))
                    {
                        // Taking the writer lock inside the reader lock needs the lock to allow
                        // that upgrade; the second lookup keeps a concurrent builder from adding
                        // the key twice.
                        Lock.WithWriterLock(() =>
                        {
                            if (!_cache.TryGetValue(cacheKey, out retVal))
                            {
                                retVal = InitializeConfigurations(provider, application, instance);
                                _cache.Add(cacheKey, retVal);
                            }
                        });

                    }
                    return retVal;
                });
        }

        /// <summary>
        /// Read the preferences configuration from the provider and build the info
        /// for each preference card found in it.
        /// </summary>
        private Dictionary<string, PreferencesConfigurationInfo> InitializeConfigurations(IConfigurationProvider provider, string application, string instance)
        {
            Dictionary<string, PreferencesConfigurationInfo> retVal;

            string config = provider.GetRawElementConfiguration(application, instance, "Preferences", "Configuration");
            if (string.IsNullOrEmpty(config))
            {
                return new Dictionary<string, PreferencesConfigurationInfo>(0, StringComparer.InvariantCultureIgnoreCase);
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(config);
            // An invalid root or empty root is only logged as a warning; the cards are still
            // searched below.
            if ((doc.DocumentElement.Name != "preferencecards") ||
                (doc.DocumentElement.ChildNodes.Count == 0))
            {
                string errMsg = string.Format("Illegal Preference Configuration xml encountered: {0}; document node: {1}",
                    "Missing <preferencecards> root element, or empty set of child elements",
                    doc.OuterXml);
                SoLogger.LogWarning<PreferencesConfigurationInfo>(
                        "Illegal edit/preferences configuration, line ignored. One or more preference editing cards will be missing from the GUI" + 
                        errMsg
                        );
            }
            XmlNodeList cards = doc.SelectNodes(".//preferencecard");
            retVal = new Dictionary<string, PreferencesConfigurationInfo>(cards.Count,
                StringComparer.InvariantCultureIgnoreCase);
            foreach (XmlNode card in cards)
            {
                PreferencesConfigurationInfo pcfg = PreferencesConfigurationInfo.FromXml(card);
                // Card ids are case-insensitive; a duplicate card id throws here and nothing is
                // cached.
                retVal.Add(pcfg._cardId, pcfg);
            }
            return retVal;
        }
    }
}
