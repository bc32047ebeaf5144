using System;
using System.Collections.Specialized;
using System.Globalization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace ZenreTix.Configuration.File
{
    /// <summary>
    /// Helper base-class for interfaces wrapping configuration sections.
    /// </summary>
    public abstract class ConfigFileSection : IConfigFileFacadeConsumer
    {
        /// <summary>
        /// Base class for typed sections: values are loaded at construction, and the section
        /// subscribes to the facade to be told about changes.
        /// </summary>
        readonly string _section;

        /// <summary>
        /// the config file we're connected to; initialize with the global file
        /// </summary>
        public readonly ConfigFileFacade ConfigFile;
        protected readonly IConfiguration _configuration;
        /// <summary>
        /// The lock is static, but the flag it guards belongs to each instance, so every section
        /// instance serializes on one shared lock.
        /// </summary>
        private static readonly object _isAssigningValueLock = new object();
        private bool _isAssigningValue = false;

        /// <summary>
        /// Loads the cached values for this section, and registers this instance 
        /// as a 'subscriber' for any changes in this section.
        /// </summary>
        /// <param name="section">A path-like string to the settings listed 
        /// under the config-section 'section', e.g. "Services/Billing".</param>
        protected ConfigFileSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration, string section)
        {
            _section = section;
            _configuration = configuration;
            
            // The facade is resolved inside a scope that is disposed right after; this instance
            // keeps the reference for its whole life.
            using (var scope = serviceScopeFactory.CreateScope())
            {
                this.ConfigFile = scope.ServiceProvider.GetService<ConfigFileFacade>();
            }
            // Subscribing before GetValues means an override added while values are loading still
            // reaches this instance.
            this.ConfigFile.Subscribe(section, this);

            // A virtual call from the base constructor: derived fields are not yet initialized
            // when GetValues first runs.
            GetValues();
        }

        public abstract void GetValues();
        public abstract void SetValues();


        #region    Helpers For Getting Section Data

        /// <summary>
        /// Helper to read a section from the configuration file.
        /// </summary>
        /// <param name="section">Name of the section to read; can be moved down the 
        /// hierarchy of the section to configure; e.g. "Services/Billing"</param>
        /// <returns>Key-value pair of items within the given section; null if section does not exist.</returns>
        protected NameValueCollection GetSection(string section = null)
        {
            return ConfigFile.GetConfig(section ?? _section);
        }

        /// <summary>
        /// Helper to read a subsection from the configuration file.
        /// </summary>
        /// <param name="subSection">Name of subsection to read; will be added, in hierarchy style, 
        /// to the section name given in the constructor.</param>
        /// <returns>Key-value pair of items within the subsection; null if section does not exist.</returns>
        protected NameValueCollection GetSubSection(string subSection)
        {
            return ConfigFile.GetConfig(_section + "/" + subSection);
        }

        /// <summary>
        /// Reads <code>key</code> from the configuration file. If key does not exist, it returns null.
        /// </summary>
        /// <param name="key">Name of key to read</param>
        /// <returns>Value stored for key, or <code>null</code> if key does not exist.</returns>
        protected string GetStringValue(string key, string legacyKeyFramework = null)
        {
            // An empty-string default means that a key missing from the file comes back as "", not
            // as null.
            return GetStringValue(key, string.Empty, false, null, legacyKeyFramework);            
        }

        /// <summary>
        /// Reads <code>key</code> from the configuration file. If key does not exist, it returns the provided default value.
        /// </summary>
        /// <param name="key">Name of key to read</param>
        /// <param name="defaultValue">Value to return if key does not exist.</param>
        /// <param name="forceDefaultIfBlank">if <code>true</code>, this method will return the default value if the configuration key exists, but is blank.</param>
        /// <returns>Value stored for key, or <code>defaultValue</code> if key does not exist.</returns>
        protected string GetStringValue(string key, string defaultValue, bool forceDefaultIfBlank = false, string section = null, string legacyKeyFramework = null, bool writeIfMissing = false, string legacyKeyV8 = null)
        {
            // A non-empty sectionPath reads IConfiguration first, and the config file is only used
            // when that value is null.
            if (!string.IsNullOrWhiteSpace(legacyKeyFramework) && _configuration != null)
            {
                string value = _configuration[legacyKeyFramework];
                if (value != null)
                    return value;
            }
            // The key's name in the older "Section:Key" form is read the same way.
            if (!string.IsNullOrWhiteSpace(legacyKeyV8) && _configuration != null)
            {
                string value = _configuration[legacyKeyV8];
                if (value != null)
                    return value;
            }

            NameValueCollection MainSection = GetSection(section);
            if (MainSection == null)
                return defaultValue;
            string raw = MainSection[key];
            // An empty value counts as set unless forceDefaultIfBlank is true; only a missing key
            // always falls back to the default.
            if (raw != null)
            {
                if (raw != "")
                    return raw;
                else if (!forceDefaultIfBlank)
                    return raw;
            }
            else if (writeIfMissing)
            {
                SetValue(key, defaultValue, section, legacyKeyFramework, legacyKeyV8);
            }

            return defaultValue;
        }

        /// <summary>
        /// Reads <code>key</code> from the configuration file, and returns 0 if key does not exist, or cannot be converted into an integer.
        /// </summary>
        /// <param name="key">Name of key to read</param>
        /// <returns>Value stored for key, or 0 if key does not exist or is not an integer.</returns>
        protected int GetIntValue(string key, string legacyKeyFramework = null)
        {
            return GetIntValue(key, 0, legacyKeyFramework);
        }

        /// <summary>
        /// Reads <code>key</code> from the configuration file, and returns <code>defaultValue</code> if key does not exist, or cannot be converted into an integer.
        /// </summary>
        /// <param name="key">Name of key to read</param>
        /// <param name="defaultValue">Value to return if key does not exist or is not an integer.</param>
        /// <returns>Value stored for key, or <code>defaultValue</code> if key does not exit or is not an integer.</returns>
        protected int GetIntValue(string key, int defaultValue, string legacyKeyFramework = null)
        {
            // The section file is never used by this overload, because GetStringValue(key,
            // sectionPath) takes sectionPath as the default value. A missing key therefore returns
            // the text of sectionPath, and when that is not a number the result is defaultValue.
            string strValue = GetStringValue(key, legacyKeyFramework);
            int value;
            if (!string.IsNullOrEmpty(strValue) && int.TryParse(strValue, out value))
                return value;
            return defaultValue;
        }

        /// <summary>
        /// Reads <code>key</code> from the configuration file, and returns <code>false</code> if key does not exist, or cannot be converted into a boolean.
        /// </summary>
        /// <param name="key">Name of key to read.</param>
        /// <returns>Value stored for key, or <code>false</code> if key does not exist or is not a boolean.</returns>
        protected bool GetBoolValue(string key, string section = null, string legacyKeyFramework = null)
        {
            return GetBoolValue(key, false, section, legacyKeyFramework);
        }

        /// <summary>
        /// Reads <code>key</code> from the configuration file, and returns <code>defaultValue</code> if key does not exist, or cannot be converted into a boolean.
        /// </summary>
        /// <param name="key">Name of key to read.</param>
        /// <param name="defaultValue">Value to return if key does not exist or is not a boolean</param>
        /// <returns>Value stored for key, or <code>defaultValue</code> if key does not exist or is not a boolean.</returns>
        protected bool GetBoolValue(string key, bool defaultValue, string section = null, string legacyKeyFramework = null, string legacyKeyV8 = null)
        {
            // Only "true" in any case gives true. Values such as "1" or "yes" give false even when
            // defaultValue is true.
            return (GetStringValue(key, defaultValue.ToString().ToLowerInvariant(), false, section, legacyKeyFramework, legacyKeyV8: legacyKeyV8).ToLowerInvariant() == "true");
        }

        /// <summary>
        /// Writes <code>key</code> and its <code>value</code> into the configuration file. If <code>key</code> already exists, its value is updated.
        /// </summary>
        /// <param name="key">Name of key to update.</param>
        /// <param name="value">Value to write to the key.</param>
        protected void SetBoolValue(string key, bool value, string section = null, string legacyKeyFramework = null)
        {
            SetBoolValue(key, value, false, section, legacyKeyFramework);
        }

        /// <summary>
        /// Writes <code>key</code> and its <code>value</code> into the configuration file, 
        /// if the current value in the file does not equal <code>defaultValue</code>. If 
        /// <code>key</code> already exists, its value is updated.
        /// </summary>
        /// <param name="key">Name of key to update.</param>
        /// <param name="value">Value to write to the key.</param>
        /// <param name="defaultValue">Value to test the current value against.</param>
        protected void SetBoolValue(string key, bool value, bool defaulValue, string section = null, string legacyKeyFramework = null, string legacyKeyV8 = null)
        {
            // The read passes null for section, so the comparison uses the default section even
            // when a different section is being written.
            if (GetBoolValue(key, defaulValue, null, legacyKeyFramework, legacyKeyV8) != value)
                SetValue(key, value.ToString(CultureInfo.InvariantCulture), section, legacyKeyFramework, legacyKeyV8);
        }

        /// <summary>
        /// Writes <code>key</code> and its <code>value</code> into the configuration file. If <code>key</code> already exists, its value is updated.
        /// </summary>
        /// <param name="key">Name of key to update.</param>
        /// <param name="value">Value to write to the key.</param>
        protected void SetIntValue(string key, int value, string legacyKeyFramework = null)
        {
            SetIntValue(key, value, 0, legacyKeyFramework);
        }

        /// <summary>
        /// Writes <code>key</code> and its <code>value</code> into the configuration file, if the current value in the file does not equal <code>defaultValue</code>. If <code>key</code> already exists, its value is updated.
        /// </summary>
        /// <param name="key">Name of key to update.</param>
        /// <param name="value">Value to write to the key.</param>
        /// <param name="defaultValue">Value to test the current value against.</param>
        protected void SetIntValue(string key, int value, int defaultValue, string legacyKeyFramework = null)
        {
            // The value is written only when it differs from the current value, which is itself
            // read through the GetIntValue overload above.
            if (GetIntValue(key, defaultValue, legacyKeyFramework) != value)
                SetValue(key, value.ToString(), null, legacyKeyFramework);
        }

        /// <summary>
        /// Reads <code>key</code> from the configuration file, and returns <code>defaultValue</code> if key does not exist, or cannot be converted into an IP-address.
        /// </summary>
        /// <param name="key">Name of key to read.</param>
        /// <param name="defaultValue">Value to return if key does not exist or is not a valid IP-address.</param>
        /// <returns>Value stored for key or <code>defaultValue</code> if key does not exist or is not a valid IP-address.</returns>
        protected System.Net.IPAddress GetIPAddressValue(string key, System.Net.IPAddress defaultValue, string sectionPath = null)
        {
            try
            {
                // This overload also passes sectionPath as the default value, so when it is set
                // the fallback is an attempt to parse the sectionPath text itself.
                string strValue = GetStringValue(key,sectionPath);
                System.Net.IPAddress ip;
                if (!string.IsNullOrEmpty(strValue) && System.Net.IPAddress.TryParse(strValue, out ip))
                    return ip;
            }
            catch
            {
            }
            return defaultValue;
        }

        /// <summary>
        /// Writes <code>key</code> and its <code>ip</code> into the configuration file, if the current value in the file does not equal
        /// <code>defaultValue</code>. If <code>key</code> exists, its value is updated.
        /// </summary>
        /// <param name="key">Name of key to update.</param>
        /// <param name="ip">Value to set.</param>
        /// <param name="defaultIp">Secondary value to read and test against before writing value.</param>
        protected void SetIPAddressValue(string key, System.Net.IPAddress ip, System.Net.IPAddress defaultIp, string sectionPath = null)
        {
            // Throws when ip is null. The defaultIp argument is not used.
            SetStringValue(key, ip.ToString(), string.Empty, sectionPath);
        }

        /// <summary>
        /// Writes <code>key</code> and its <code>value</code> into the configuration file. If <code>key</code> already exists, its value is updated.
        /// </summary>
        /// <param name="key">Name of key to update.</param>
        /// <param name="value">Value to write to the key.</param>
        protected void SetStringValue(string key, string value, string legacyKeyFramework = null)
        {
            SetStringValue(key, value, string.Empty, legacyKeyFramework);
        }

        /// <summary>
        /// Writes <code>key</code> and its <code>value</code> into the configuration file, if the current value in the file does not equal <code>defaultValue</code>. If <code>key</code> already exists, its value is updated.
        /// </summary>
        /// <param name="key">Name of key to update.</param>
        /// <param name="value">Value to write to the key.</param>
        /// <param name="defaultValue">Value to test the current value against.</param>
        protected void SetStringValue(string key, string value, string defaultValue, string legacyKeyFramework = null, string legacyKeyV8 = null)
        {
            // Values are compared as exact strings. Nothing is written when the value equals the
            // current value or the default.
            if (GetStringValue(key, defaultValue, false, null, legacyKeyFramework, legacyKeyV8: legacyKeyV8) != value)
                SetValue(key, value, null, legacyKeyFramework, legacyKeyV8);
        }

        /// <summary>
        /// Writes <code>key</code> and its <code>value</code> into the configuration file. If <code>key</code> already exists, its value is updated.
        /// </summary>
        /// <param name="key">Name of key to update.</param>
        /// <param name="value">Value to write to the key.</param>
        protected void SetValue(string key, string value, string section = null, string legacyKeyFramework = null, string legacyKeyV8 = null)
        {
            try
            {
                // A value with a sectionPath goes to IConfiguration and is also recorded as a file
                // override.
                if (!string.IsNullOrWhiteSpace(legacyKeyFramework) && _configuration != null)
                {
                    _configuration[legacyKeyFramework] = value;
                }
                if (!string.IsNullOrWhiteSpace(legacyKeyV8) && _configuration != null)
                {
                    _configuration[legacyKeyV8] = value;
                }

                lock (_isAssigningValueLock)
                {
                    // While this flag is set, this instance ignores the callbacks that its own
                    // AddOverride raises, which would otherwise call SetValues or GetValues again
                    // inside the write.
                    _isAssigningValue = true;
                }
                ConfigFile.AddOverride(section ?? _section, key, value);
            }
            finally
            {
                // Cleared in finally, so a throwing consumer does not leave the instance deaf to
                // later changes.
                lock (_isAssigningValueLock)
                {
                    _isAssigningValue = false;
                }
            }
        }
        #endregion

        public virtual void OnConfigChanged(string section, ConfigFileFacade source)
        {
            // Callbacks are ignored while this instance is writing. Another section that shares a
            // prefix still receives them and reloads.
            lock (_isAssigningValueLock)
            {
                // Dodging our own changes to the config file, to prevent loooops and things.
                if (_isAssigningValue)
                    return;
            }
            GetValues();
        }

        public virtual void OnConfigApplyChanges(string section, ConfigFileFacade source)
        {
            lock (_isAssigningValueLock)
            {
                // Dodging our own changes to the config file, to prevent loooops and things.
                if (_isAssigningValue)
                    return;
            }
            // Copies the values currently held into overrides, so the facade snapshot shows
            // changes that have not yet been saved.
            SetValues();
        }

    }
}
