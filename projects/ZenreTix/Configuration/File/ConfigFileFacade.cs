using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Logging;
using ZenreTix.Exceptions;

namespace ZenreTix.Configuration.File
{
    /// <summary>
    /// A new interface to replace the old ConfigFile
    /// </summary>
    public partial class ConfigFileFacade
    {
        /// <summary>
        /// config file we're overriding (or null)
        /// </summary>
        static System.Configuration.Configuration _ourConfigFile;
        /// <summary>
        /// Static together with _ourConfigFile, so SetGlobalConfigFile redirects every facade
        /// instance in the process.
        /// </summary>
        static string _ourConfigFileName;
        internal string key = "ZenreTix";
        /// <summary>
        /// Overrides keyed by section path and entry name. The default key comparer is used, so the
        /// match is case-sensitive, unlike the consumer lookup below.
        /// </summary>
        private readonly Dictionary<KeyValuePair<string, string>, string> _overrides =
            new Dictionary<KeyValuePair<string, string>, string>(20);
        readonly Dictionary<string, List<IConfigFileFacadeConsumer>> _consumers =
            new Dictionary<string, List<IConfigFileFacadeConsumer>>(StringComparer.OrdinalIgnoreCase);
        private readonly Microsoft.Extensions.Logging.ILogger<ConfigFileFacade> _logger;

        /// <summary>
        /// The ConfigFileFacade is now registered as a singleton in the ServiceCollection
        /// </summary>
        public ConfigFileFacade()
        {
            // Logs through a no-op logger, so the LogTrace calls in this class produce no output.
            _logger = Microsoft.Extensions.Logging.Abstractions.NullLogger<ConfigFileFacade>.Instance;
        }


        /// <summary>
        /// A consumer will receive notification whenever an override has been added for a key within
        /// the configuration section the consumer is interested in.
        /// </summary>
        /// <param name="section">Name of the configuration section. Hierarchies are indicated by
        /// forward slashes; for instance, "Services/Billing"</param>
        /// <param name="consumer"></param>
        public void Subscribe(string section, IConfigFileFacadeConsumer consumer)
        {
            // The list is created and added to under the lock, which the notification loops also
            // take to copy the lists.
            List<IConfigFileFacadeConsumer> sectionConsumers = null;
            lock (_consumers)
            {
                if (!_consumers.TryGetValue(section, out sectionConsumers))
                {
                    sectionConsumers = new List<IConfigFileFacadeConsumer>();
                    _consumers.Add(section, sectionConsumers);
                }
                sectionConsumers.Add(consumer);
            }
        }


        /// <summary>
        /// Adds or overwrites a configuration entry. 
        /// This will only affect all later read-requests on this particular section, no others.
        /// </summary>
        /// <param name="path">An XPath-like expression, for instance: "/System/WebServices"</param>
        /// <param name="name">Specific entry within section <code>path</code></param>
        /// <param name="value">Value to insert</param>
        public bool AddOverride(string path, string name, string value)
        {
            // Consumers first write their pending values through OnConfigApplyChanges, so what
            // they hold is not lost before the override changes and they reload.
            _logger.LogTrace("{path}: {name}={value}", path, name, value);
            var sectionConsumersApply = GetConsumersInSection(path);
            // ToArray copies the consumer list, so a consumer may subscribe during the callback
            // without breaking this loop.
            foreach (var consumer in sectionConsumersApply.ToArray())
                consumer.OnConfigApplyChanges(path, this);

            var key = new KeyValuePair<string, string>(path, name);

            bool hadOverride = false;
            lock (_overrides)
            {
                hadOverride = _overrides.ContainsKey(key);
                // Setting an existing override replaces it; the return value tells the caller
                // whether one was already there.
                _overrides[key] = value;
            }

            // The consumer list is fetched again, so consumers that subscribed during the apply
            // step are also told about the change.
            var sectionConsumersChanged = GetConsumersInSection(path);
            foreach (var consumer in sectionConsumersChanged.ToArray())
                consumer.OnConfigChanged(path, this);

            return hadOverride;
        }

        /// <summary>
        /// Each row is path, name, value. Length / 3 counts the rows, which is only correct when
        /// the second dimension is exactly 3. Null paths and names become empty strings; null
        /// values are kept as they are.
        /// </summary>
        public bool AddOverrides(string[,] overrides)
        {
            bool hadOverrides = false;
            for (int i = 0; i < overrides.Length / 3; ++i)
            {
                var path = overrides[i, 0] ?? "";
                var name = overrides[i, 1] ?? "";
                var value = overrides[i, 2];

                hadOverrides |= AddOverride(path, name, value);
            }

            return hadOverrides;
        }

        /// <summary>
        /// Save any changes provided by the Consumers' OnConfigApplyChanges methods.
        /// </summary>
        /// <returns></returns>
        public string[,] GetAllOverrides()
        {
            // Consumers save their current values as overrides before the snapshot is taken, which
            // can change _overrides before the lock below.
            SaveConfigSections();
            lock (_overrides)
            {
                var ret = new string[_overrides.Count, 3];
                int i = 0;
                foreach (var key in _overrides.Keys)
                {
                    ret[i, 0] = key.Key;
                    ret[i, 1] = key.Value;
                    ret[i, 2] = _overrides[key];
                    i++;
                }

                return ret;
            }
        }

        /// <summary>
        /// Supposed to be for debug only -- returns everything that has been set in the override,
        /// without asking the consumers to apply their changes first.
        /// </summary>
        /// <returns>key, name, value. </returns>
        public string[,] GetAllOverrides_AsIs_DebugOnly()
        {
            lock (_overrides)
            {
                var ret = new string[_overrides.Count, 3];
                int i = 0;
                foreach (var key in _overrides.Keys)
                {
                    ret[i, 0] = key.Key;
                    ret[i, 1] = key.Value;
                    ret[i, 2] = _overrides[key];
                    i++;
                }

                return ret;
            }
        }


        /// <summary>
        /// Has an override been set on <code>keyName</code> inside <code>path</code>?
        /// </summary>
        /// <param name="path"></param>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public bool HasOverride(string path, string keyName)
        {
            lock (_overrides)
                return _overrides.ContainsKey(new KeyValuePair<string, string>(path, keyName));
        }


        /// <summary>
        /// Remove all overrides.
        /// </summary>
        public void RemoveAllOverrides()
        {
            lock (_overrides)
            {
                _overrides.Clear();
            }

            // Every consumer is notified with an empty section, whatever section it subscribed to.
            foreach (var consumer in GetConsumers())
                consumer.OnConfigChanged(String.Empty, this);
        }

        /// <summary>
        /// Remove <code>name</code> inside section <code>path</code>.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        public void RemoveOverride(string path, string name)
        {
            _logger.LogTrace("{path}: {name}", path, name);
            // Same order as AddOverride: apply pending consumer values, remove the override, then
            // let consumers reload.
            var sectionConsumersApply = GetConsumersInSection(path);
            foreach (var consumer in sectionConsumersApply.ToArray())
                consumer.OnConfigApplyChanges(path, this);

            var key = new KeyValuePair<string, string>(path, name);

            lock (_overrides)
                _overrides.Remove(key);

            var sectionConsumersChanged = GetConsumersInSection(path);
            foreach (var consumer in sectionConsumersChanged.ToArray())
                consumer.OnConfigChanged(path, this);
        }


        protected void SaveConfigSections()
        {
            foreach (var consumer in GetConsumers())
                consumer.OnConfigApplyChanges(String.Empty, this);
        }


        protected IEnumerable<IConfigFileFacadeConsumer> GetConsumers()
        {
            lock (_consumers)
            {
                var allConsumers = from sectionConsumers in _consumers.Values
                                   from consumer in sectionConsumers
                                   select consumer;
                return allConsumers.ToArray();
            }
        }

        /// <summary>
        /// Matches by prefix: a consumer on "Services" also receives "Services/Billing", and one on
        /// "" receives every section.
        /// </summary>
        protected IEnumerable<IConfigFileFacadeConsumer> GetConsumersInSection(string section)
        {
            lock (_consumers)
            {
                var consumersInSection = from sectionConsumers in _consumers
                                         where section.StartsWith(sectionConsumers.Key, StringComparison.OrdinalIgnoreCase)
                                         from consumer in sectionConsumers.Value
                                         select consumer;
                // Copied under the lock, so a consumer subscribing meanwhile does not break the
                // caller's loop.
                return consumersInSection.ToArray();
            }
        }


        /// <summary>
        /// Set the ConfigFileFacade to use the floppy-bootstrapper for backward compatibility.
        /// </summary>
        /// <param name="filePath"></param>
        public static void SetGlobalConfigFile(string filePath)
        {
            // Opens the given file as an exe config. A missing file does not throw here; it is
            // detected through HasFile below.
            _ourConfigFile = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap
                {
                    ExeConfigFilename = filePath
                },
                ConfigurationUserLevel.None);

            // Throws before the file name is saved, but _ourConfigFile is already assigned to the
            // file that was rejected.
            if (!_ourConfigFile.HasFile)
                throw new SoIllegalOperationException("Config file " + filePath + " does not exist or is inaccessible; config override not set", true);
            _ourConfigFileName = filePath;
        }


        public NameValueCollection GetConfig(string key)
        {
            return GetConfig(key, false);
        }

        /// <summary>
        /// File values are merged with overrides for this section. Overrides win, and overrides
        /// with no entry in the file are added at the end. Every value is passed through
        /// DeepDecryptAndExpand.
        /// </summary>
        public NameValueCollection GetConfig(string key, bool ignoreOverrides)
        {
            object obj = _ourConfigFile != null
                ? _ourConfigFile.GetSection(key)
                : ConfigurationManager.GetSection(key);
            var configReadFromFile = GetNVCFromGoofyConfig(obj);
            // A section missing from an existing file gives an empty collection; only a missing
            // file raises an exception.
            if (configReadFromFile == null)
            {
                string configFileName = GetConfigFileInUse();
                if (!System.IO.File.Exists(configFileName))
                {
                    _logger.LogTrace("ConfigFile.GetConfig - throw missing file exeption");
                    throw new ZenreTix.Exceptions.SoException(String.Format("Configuration file \"{0}\" is missing ", configFileName), true);
                }

                // assume that <key> is new in the config file; just return an empty collection
                configReadFromFile = new NameValueCollection();
            }

            var rawConfigValues = new NameValueCollection(configReadFromFile.Count);
            Dictionary<string, string> matchingOverridesBySetting;
            Dictionary<KeyValuePair<string, string>, string> leftoverOverrides;

            lock (_overrides)
            {
                matchingOverridesBySetting = new Dictionary<string, string>(_overrides.Count);
                leftoverOverrides = new Dictionary<KeyValuePair<string, string>, string>(_overrides.Count);
                // leftoverOverrides starts with every override in every section; the loop at the
                // end keeps only those for this key.
                foreach (var kvp in _overrides)
                    leftoverOverrides.Add(kvp.Key, kvp.Value);

                if (!ignoreOverrides)
                {
                    foreach (var setting in configReadFromFile.Keys)
                    {
                        var overrideKey = new KeyValuePair<string, string>(key, (string)setting);
                        if (_overrides.ContainsKey(overrideKey))
                        {
                            matchingOverridesBySetting[(string)setting] = _overrides[overrideKey];
                            leftoverOverrides.Remove(overrideKey);
                        }
                    }
                }
            }

            // Build the NVC from the stuff we read from the file, overridden by all the settings
            // we have value overrides for
            foreach (string setting in configReadFromFile.Keys)
            {
                // With overrides enabled, an override replaces the file value. Otherwise the file
                // value is read through GetConfig, which returns a new collection whose values are
                // decrypted and expanded.
                if (!ignoreOverrides && matchingOverridesBySetting.TryGetValue(setting, out var overrideValue))
                    rawConfigValues.Set(setting, overrideValue.DeepDecryptAndExpand());
                else
                    rawConfigValues.Set(setting, configReadFromFile[setting].DeepDecryptAndExpand());
            }

            // Then add any keys in the override that aren't present in the original config file
            if (!ignoreOverrides)
            {
                foreach (var kvp in leftoverOverrides)
                {
                    // Exact string comparison, unlike the case-insensitive prefix matching used to
                    // choose consumers.
                    if (kvp.Key.Key == key)
                        rawConfigValues.Set(kvp.Key.Value, kvp.Value.DeepDecryptAndExpand());
                }
            }
            return rawConfigValues;
        }

        /// <summary>
        /// Gets the configuration file stated in the ExeConfigurationFileMap.
        /// </summary>
        /// <returns>The file path, or null, if the file does not exist.</returns>
        public static string GetConfigFileInUse()
        {
            // When no file has been redirected, the path comes from the exe configuration, which
            // may be null.
            if (_ourConfigFile == null)
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None)?.FilePath;
            else
                return _ourConfigFileName;
        }

    }
}
