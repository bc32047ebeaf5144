/*
 * Provides one static entry point for reading configuration, applying in-memory overrides and
 * switching the config file. It also defines the typed section classes that turn named
 * configuration values into properties. Each static accessor asks ClassFactory for a
 * ConfigFileFacade at call time and forwards to it, so ConfigFile itself keeps no fields. Each
 * section class passes a slash-separated section name such as "ZenreTix/Client" to the
 * ConfigFileSection base and fills its properties in GetValues. Where a section writes values
 * back, SetValues passes the same defaults as GetValues. Some defaults read other values first:
 * TemplatePath needs ArchivePath loaded earlier in the same GetValues, and the scripting and web
 * services defaults read other sections through ConfigFile.
 */
namespace ZenreTix.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using global::ZenreTix.Configuration.File;
    using Factory;

    /// <summary>
    /// Used for controlling the deployment and configuration of applications.
    /// </summary>
    public static partial class ConfigFile
    {
        #region Dynamic overrides support

        /// <summary>
        /// Enable changes to config file in memory so that we can apply changes on the fly.
        /// </summary>
        public static bool AddOverride(string path, string name, string value)
        {
            // The facade is requested from ClassFactory on every call, so any override state must
            // live behind the facade or the factory, not in ConfigFile; the bool result is passed
            // through unchanged.
            return ClassFactory.Create<ConfigFileFacade>().AddOverride(path, name, value);
        }

        /// <summary>
        /// Enable changes to config file in memory so that we can apply changes on the fly.
        /// </summary>
        /// <param name="overrides">Key-value pairs of overrides</param>
        public static bool AddOverrides(string[,] overrides)
        {
            // The whole array goes to the facade in one call rather than through repeated
            // AddOverride calls here, so the facade alone decides how each row is read.
            return ClassFactory.Create<ConfigFileFacade>().AddOverrides(overrides);
        }

        /// <summary>
        /// Returns all overrides in a 2-dimensional zero-indexed array
        /// where key-value pairs are at the relative index, i.e.
        /// overrides[0,0] => key of first override
        /// overrides[0,1] => value of first override
        /// </summary>
        public static string[,] GetAllOverrides()
        {
            // Returns the facade's array as is; a caller that edits the array does not change the
            // overrides unless it passes the array back through AddOverrides.
            return ClassFactory.Create<ConfigFileFacade>().GetAllOverrides();
        }

        /// <summary>
        /// You can use this to check if a configuration value has been overridden in ConfigFile.
        /// ie. these values will not be saved to file
        /// </summary>
        /// <param name="path">Path to section to look in</param>
        /// <param name="keyName">Key name to check</param>
        /// <returns>Returns true if AppSettings contains given override</returns>
        public static bool HasOverride(string path, string keyName)
        {
            // Takes the same path and key pair as AddOverride, forwarded without checks for null
            // or empty arguments.
            return ClassFactory.Create<ConfigFileFacade>().HasOverride(path, keyName);
        }

        /// <summary>
        /// Clears overrides through the facade; nothing is returned to show whether any override
        /// existed.
        /// </summary>
        public static void RemoveAllOverrides()
        {
            ClassFactory.Create<ConfigFileFacade>().RemoveAllOverrides();
        }

        /// <summary>
        /// Takes the same path and name pair as AddOverride and HasOverride; the outcome of the
        /// removal is not reported to the caller.
        /// </summary>
        public static void RemoveOverride(string path, string name)
        {
            ClassFactory.Create<ConfigFileFacade>().RemoveOverride(path, name);
        }

        #endregion

        #region Get Configuration methods   

        /// <summary>
        /// Returns a whole section as a NameValueCollection from the facade; GetAppSetting builds
        /// on this with the section key "appSettings".
        /// </summary>
        public static NameValueCollection GetConfig(string key)
        {
            return ClassFactory.Create<ConfigFileFacade>().GetConfig(key);
        }

        /// <summary>
        /// NameValueCollection's indexer gives null for an absent key and joins several values
        /// stored under one key with commas, so values "a" and "b" under the same key come back as
        /// "a,b".
        /// </summary>
        public static string GetAppSetting(string key)
        {
            return GetConfig("appSettings")[key];
        }

        #endregion

        #region Setter methods

        /// <summary>
        /// Set the current config file that will be used. This is useful when
        /// changing config file during run-time. Note! Values are not yet loaded,
        /// and you will not be notified of whether this change is successful or not.
        /// </summary>
        /// <param name="filePath"> Absolute file path to the config file. </param>
        public static void SetConfigFile(string filePath)
        {
            // Unlike the other members, this calls a static method on ConfigFileFacade instead of
            // going through ClassFactory, so the path is set for the whole process rather than on
            // one facade instance.
            global::ZenreTix.Configuration.File.ConfigFileFacade.SetGlobalConfigFile(filePath);
        }

        #endregion

        #region Extension methods

        /// <summary>
        /// Enumerating a NameValueCollection yields its keys, so Cast&lt;string&gt;() lists the
        /// keys and each one maps to col[key]; the identity Select leaves them unchanged. A key
        /// with several values becomes one comma-joined entry, so Host=a and Host=b give ["Host"] =
        /// "a,b". The section classes below call it with static-method syntax.
        /// </summary>
        static Dictionary<string, string> ToDictionary(this NameValueCollection col)
        {
            return col.Cast<string>().Select(key => key).ToDictionary(key => key, key => col[key]);
        }

        /// <summary>
        /// Convert NameValueCollection values to a list, ignoring keys
        /// </summary>
        public static List<string> ToValueList(this NameValueCollection col)
        {
            // Keys are walked in the order they were first added and only their values are kept. A
            // key with several values contributes one comma-joined string, not several list items,
            // so two values under one key give a list of length one.
            return col.Cast<string>().Select(key => col[key]).ToList();
        }

        #endregion

        #region ConfigurationSection Interfaces & Classes
        /// <summary>
        /// Exposes two sub-sections of the factory section as raw name/value collections. GetValues
        /// fills both from sub-sections with fixed names, and SetValues is empty, so changes made
        /// to these collections are never written back by this class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class FactorySection : ConfigFileSection, IFactoryConfiguration
        {
            public NameValueCollection CustomFactories { get; private set; }

            public NameValueCollection DynamicLoad { get; private set; }
            
            NameValueCollection GetDynamicLoad(string p, string sectionPath = null)
            {
                return GetSubSection("DynamicLoad");
            }

            NameValueCollection GetCustomFactories(string p, string sectionPath = null)
            {
                return GetSubSection("CustomFactories");
            }
            /// <summary>
            /// The base receives the slash form of the section name; the colon-separated strings
            /// passed in GetValues spell the same hierarchy.
            /// </summary>
            public FactorySection(Microsoft.Extensions.DependencyInjection.IServiceScopeFactory serviceScopeFactory, Microsoft.Extensions.Configuration.IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Factory")
            {
            }

            public override void GetValues()
            {
                // Each call replaces both collection references with new results rather than
                // merging into the previous collections, so callers holding an old reference do
                // not see later loads.
                CustomFactories = GetCustomFactories("CustomFactories", "ZenreTix:Factory:CustomFactories");
                DynamicLoad = GetDynamicLoad("DynamicLoad", "ZenreTix:Factory:DynamicLoad");
            }

            public override void SetValues()
            {
            }
        }

        /// <summary>
        /// Holds toggle states as one NameValueCollection taken from the "State" sub-section. Keys
        /// and values stay raw strings from configuration, with no conversion to bool here, and
        /// SetValues is empty, so toggles are read-only through this class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class FeatureTogglesSection : ConfigFileSection, IFeatureTogglesConfiguration
        {
            public NameValueCollection State { get; private set; }
            
            NameValueCollection GetState(string p, string sectionPath = null)
            {
                return GetSubSection("State");
            }
            public FeatureTogglesSection(Microsoft.Extensions.DependencyInjection.IServiceScopeFactory serviceScopeFactory, Microsoft.Extensions.Configuration.IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/FeatureToggles")
            {
            }

            public override void GetValues()
            {
                State = GetState("State", "ZenreTix:FeatureToggles:State");
            }

            public override void SetValues()
            {
            }
        }

        /// <summary>
        /// Turns two sub-sections into plain collections: IgnoreList keeps only the values of
        /// "IgnoreList" in key order, and Pages maps each key of "Pages" to its value. The key
        /// names inside "IgnoreList" are discarded, so only the values matter there. Nothing is
        /// written back.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class SoFormsAuthenticationSection : ConfigFileSection, ISoFormsAuthenticationConfiguration
        {
            public List<string> IgnoreList { get; private set; }

            public Dictionary<string, string> Pages { get; private set; }
            
            Dictionary<string, string> GetPages(string p, string sectionPath = null)
            {
                return ZenreTix.Configuration.ConfigFile.ToDictionary(GetSubSection("Pages"));
            }
            
            List<string> GetIgnoreList(string p, string sectionPath = null)
            {
                return ZenreTix.Configuration.ConfigFile.ToValueList(GetSubSection("IgnoreList"));
            }
            public SoFormsAuthenticationSection(Microsoft.Extensions.DependencyInjection.IServiceScopeFactory serviceScopeFactory, Microsoft.Extensions.Configuration.IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/SoFormsAuthentication")
            {
            }

            public override void GetValues()
            {
                IgnoreList = GetIgnoreList("IgnoreList", "ZenreTix:SoFormsAuthentication:IgnoreList");
                Pages = GetPages("Pages", "ZenreTix:SoFormsAuthentication:Pages");
            }

            public override void SetValues()
            {
            }
        }

        /// <summary>
        /// Unlike the other collection sections, this reads the whole section through
        /// GetSection(null) instead of a named sub-section, so every key directly under the section
        /// becomes an entry in Clients. SetValues is empty.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class SubClientsSection : ConfigFileSection, ISubClientsConfiguration
        {
            public Dictionary<string, string> Clients { get; private set; }

            Dictionary<string, string> GetClients(string p, string sectionPath = null)
            {
                return ZenreTix.Configuration.ConfigFile.ToDictionary(GetSection(null));
            }

            public SubClientsSection(Microsoft.Extensions.DependencyInjection.IServiceScopeFactory serviceScopeFactory, Microsoft.Extensions.Configuration.IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/SubClients")
            {
            }

            public override void GetValues()
            {
                Clients = GetClients("Clients", "ZenreTix:SubClients:Clients");
            }

            public override void SetValues()
            {
            }
        }

        /// <summary>
        /// Maps the client section to typed properties. Each property read in GetValues is written
        /// in SetValues under the same key and path with the same default, so a default changed in
        /// one method must be changed in the other.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class ClientSection : ConfigFileSection, IClientConfiguration
        {
            public string ApplicationName { get; set; }

            public string ApplicationInstance { get; set; }

            public string HelpFilesBaseUrl { get; set; }

            /// <summary>
            /// ExportPageSize and ExportRowLimit both default to 10000 and ExportBatchTaskThreshold
            /// to 2000, as set in GetValues and SetValues.
            /// </summary>
            public int ExportPageSize { get; set; }

            public int ExportRowLimit { get; set; }

            public int ExportBatchTaskThreshold { get; set; }

            public string ApplicationTitle { get; set; }

            public bool WebAppUsage { get; set; }

            public string ClientCacheKey { get; set; }

            public string UrlSchemeOverride { get; set; }

            public string UrlHostOverride { get; set; }

            /// <summary>
            /// Read and written without an explicit default, unlike the other integer settings in
            /// this class.
            /// </summary>
            public int UrlPortOverride { get; set; }

            public string GoogleImportDispatcher { get; set; }

            public string GoogleImportClientId { get; set; }

            public string GoogleImportClientSecret { get; set; }

            public string MasterDcfConfigHashKeyFormat { get; set; }

            public string NetServicesStatusUrl { get; set; }

            public string NetServicesNextDate { get; set; }

            public bool ShowWelcomeDialogs { get; set; }

            public string WWW3Url { get; set; }

            /// <summary>
            /// IdleTimeout, LiveUiPollingInterval and LiveUiEventLimit all default to 0.
            /// </summary>
            public int IdleTimeout { get; set; }

            public int LiveUiPollingInterval { get; set; }

            public int LiveUiEventLimit { get; set; }

            public string SynchronizerSettingsUrl { get; set; }
            public string HighchartsExportServiceUrl { get; set; }

            public int DashboardTileTimeoutSeconds { get; set; }

            /// <summary>
            /// Not cached in a property: the value is looked up by key each time this is called,
            /// and neither GetValues nor SetValues touches it.
            /// </summary>
            public string GetHelpDispatcherUrl()
            {
                return GetStringValue("HelpDispatcherUrl");
            }

            /// <summary>
            /// Same on-demand lookup as GetHelpDispatcherUrl, with no property and no write-back.
            /// </summary>
            public string GetHelpFilesAdminBaseUrl()
            {
                return GetStringValue("HelpFilesAdminBaseUrl");
            }

            public ClientSection(Microsoft.Extensions.DependencyInjection.IServiceScopeFactory serviceScopeFactory, Microsoft.Extensions.Configuration.IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Client")
            {
            }

            /// <summary>
            /// Two GetStringValue shapes appear. One passes a name and path; the other passes a
            /// name, a default, false, null and a path, and only that one passes a default
            /// explicitly. Integer reads follow the same split, with UrlPortOverride the only one
            /// lacking a default. Order here carries no dependency, since no default in this class
            /// reads another property.
            /// </summary>
            public override void GetValues()
            {
                ApplicationName = GetStringValue("ApplicationName", "WebClient", false, null, "ZenreTix:Client:ApplicationName");
                ApplicationInstance = GetStringValue("ApplicationInstance", "Web", false, null, "ZenreTix:Client:ApplicationInstance");
                HelpFilesBaseUrl = GetStringValue("HelpFilesBaseUrl", "ZenreTix:Client:HelpFilesBaseUrl");
                ExportPageSize = GetIntValue("ExportPageSize", 10000, "ZenreTix:Client:ExportPageSize");
                ExportRowLimit = GetIntValue("ExportRowLimit", 10000, "ZenreTix:Client:ExportRowLimit");
                ExportBatchTaskThreshold = GetIntValue("ExportBatchTaskThreshold", 2000, "ZenreTix:Client:ExportBatchTaskThreshold");
                ApplicationTitle = GetStringValue("ApplicationTitle", "ZenreTix® CRM", false, null, "ZenreTix:Client:ApplicationTitle");
                // WebAppUsage and ShowWelcomeDialogs both default to true via the boolean overload
                // that takes a default before the null argument.
                WebAppUsage = GetBoolValue("WebAppUsage", true, null, "ZenreTix:Client:WebAppUsage");
                ClientCacheKey = GetStringValue("ClientCacheKey", "", false, null, "ZenreTix:Client:ClientCacheKey");
                UrlSchemeOverride = GetStringValue("UrlSchemeOverride", "ZenreTix:Client:UrlSchemeOverride");
                UrlHostOverride = GetStringValue("UrlHostOverride", "ZenreTix:Client:UrlHostOverride");
                UrlPortOverride = GetIntValue("UrlPortOverride", "ZenreTix:Client:UrlPortOverride");
                GoogleImportDispatcher = GetStringValue("GoogleImportDispatcher", "https://auth.vendor.example/oauth2callback", false, null, "ZenreTix:Client:GoogleImportDispatcher");
                GoogleImportClientId = GetStringValue("GoogleImportClientId", "ZenreTix:Client:GoogleImportClientId");
                GoogleImportClientSecret = GetStringValue("GoogleImportClientSecret", "ZenreTix:Client:GoogleImportClientSecret");
                MasterDcfConfigHashKeyFormat = GetStringValue("MasterDcfConfigHashKeyFormat", "ZenreTix:Client:MasterDcfConfigHashKeyFormat");
                NetServicesStatusUrl = GetStringValue("NetServicesStatusUrl", "ZenreTix:Client:NetServicesStatusUrl");
                NetServicesNextDate = GetStringValue("NetServicesNextDate", "ZenreTix:Client:NetServicesNextDate");
                ShowWelcomeDialogs = GetBoolValue("ShowWelcomeDialogs", true, null, "ZenreTix:Client:ShowWelcomeDialogs");
                WWW3Url = GetStringValue("WWW3Url", "ZenreTix:Client:WWW3Url");
                IdleTimeout = GetIntValue("IdleTimeout", 0, "ZenreTix:Client:IdleTimeout");
                LiveUiPollingInterval = GetIntValue("LiveUiPollingInterval", 0, "ZenreTix:Client:LiveUiPollingInterval");
                LiveUiEventLimit = GetIntValue("LiveUiEventLimit", 0, "ZenreTix:Client:LiveUiEventLimit");
                SynchronizerSettingsUrl = GetStringValue("SynchronizerSettingsUrl", "https://sync.vendor.example/", false, null, "ZenreTix:Client:SynchronizerSettingsUrl");
                HighchartsExportServiceUrl = GetStringValue("HighchartsExportServiceUrl", "https://charts.vendor.example/highcharts", false, null, "ZenreTix:Client:HighchartsExportServiceUrl");
                DashboardTileTimeoutSeconds = GetIntValue("DashboardTileTimeoutSeconds", 15, "ZenreTix:Client:DashboardTileTimeoutSeconds");
            }

            /// <summary>
            /// Writes each property back under the name and path it was read from, with the default
            /// GetValues used; values that had no default are written through the overloads that
            /// take none.
            /// </summary>
            public override void SetValues()
            {
                SetStringValue("ApplicationName", ApplicationName, "WebClient", "ZenreTix:Client:ApplicationName");
                SetStringValue("ApplicationInstance", ApplicationInstance, "Web", "ZenreTix:Client:ApplicationInstance");
                SetStringValue("HelpFilesBaseUrl", HelpFilesBaseUrl, "ZenreTix:Client:HelpFilesBaseUrl");
                SetIntValue("ExportPageSize", ExportPageSize, 10000, "ZenreTix:Client:ExportPageSize");
                SetIntValue("ExportRowLimit", ExportRowLimit, 10000, "ZenreTix:Client:ExportRowLimit");
                SetIntValue("ExportBatchTaskThreshold", ExportBatchTaskThreshold, 2000, "ZenreTix:Client:ExportBatchTaskThreshold");
                SetStringValue("ApplicationTitle", ApplicationTitle, "ZenreTix® CRM", "ZenreTix:Client:ApplicationTitle");
                SetBoolValue("WebAppUsage", WebAppUsage, true, null, "ZenreTix:Client:WebAppUsage");
                SetStringValue("ClientCacheKey", ClientCacheKey, "", "ZenreTix:Client:ClientCacheKey");
                SetStringValue("UrlSchemeOverride", UrlSchemeOverride, "ZenreTix:Client:UrlSchemeOverride");
                SetStringValue("UrlHostOverride", UrlHostOverride, "ZenreTix:Client:UrlHostOverride");
                SetIntValue("UrlPortOverride", UrlPortOverride, "ZenreTix:Client:UrlPortOverride");
                SetStringValue("GoogleImportDispatcher", GoogleImportDispatcher, "https://auth.vendor.example/oauth2callback", "ZenreTix:Client:GoogleImportDispatcher");
                SetStringValue("GoogleImportClientId", GoogleImportClientId, "ZenreTix:Client:GoogleImportClientId");
                SetStringValue("GoogleImportClientSecret", GoogleImportClientSecret, "ZenreTix:Client:GoogleImportClientSecret");
                SetStringValue("MasterDcfConfigHashKeyFormat", MasterDcfConfigHashKeyFormat, "ZenreTix:Client:MasterDcfConfigHashKeyFormat");
                SetStringValue("NetServicesStatusUrl", NetServicesStatusUrl, "ZenreTix:Client:NetServicesStatusUrl");
                SetStringValue("NetServicesNextDate", NetServicesNextDate, "ZenreTix:Client:NetServicesNextDate");
                SetBoolValue("ShowWelcomeDialogs", ShowWelcomeDialogs, true, null, "ZenreTix:Client:ShowWelcomeDialogs");
                SetStringValue("WWW3Url", WWW3Url, "ZenreTix:Client:WWW3Url");
                SetIntValue("IdleTimeout", IdleTimeout, 0, "ZenreTix:Client:IdleTimeout");
                SetIntValue("LiveUiPollingInterval", LiveUiPollingInterval, 0, "ZenreTix:Client:LiveUiPollingInterval");
                SetIntValue("LiveUiEventLimit", LiveUiEventLimit, 0, "ZenreTix:Client:LiveUiEventLimit");
                SetStringValue("SynchronizerSettingsUrl", SynchronizerSettingsUrl, "https://sync.vendor.example/", "ZenreTix:Client:SynchronizerSettingsUrl");
                SetStringValue("HighchartsExportServiceUrl", HighchartsExportServiceUrl, "https://charts.vendor.example/highcharts", "ZenreTix:Client:HighchartsExportServiceUrl");
                SetIntValue("DashboardTileTimeoutSeconds", DashboardTileTimeoutSeconds, 15, "ZenreTix:Client:DashboardTileTimeoutSeconds");
            }
        }

        /// <summary>
        /// FilePath and CustomPaths are read in GetValues but SetValues saves only the three
        /// boolean flags, so changes to the path settings are not written back by this class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class ClientConfigurationProviderSection : ConfigFileSection, IClientConfigurationProviderConfiguration
        {
            /// <summary>
            /// The path where custom configuration sources can be 
            /// found. These are used to provide additional configuration
            /// sources.
            /// </summary>
            public string FilePath { get; private set; }

            /// <summary>
            /// Whether or not caching of configuration files should
            /// be allowed.
            /// </summary>
            public bool CacheConfigurations { get; set; }

            /// <summary>
            /// Whether or not caching of user preference files
            /// should be allowed.
            /// </summary>
            public bool CacheUserPreferences { get; set; }

            /// <summary>
            /// If true, then configuration files will be matched
            /// with the configuration schema, to verify that they
            /// are in correct form.
            /// </summary>
            public bool ValidateConfigurations { get; set; }

            /// <summary>
            /// Path to a custom directory where client
            /// configurations can be found
            /// </summary>
            public List<string> CustomPaths { get; private set; }


            /// <summary>
            /// Scans every key of the whole section and keeps values whose key, upper-cased with
            /// the invariant culture, starts with "CUSTOMPATH". So "CustomPath1" and "custompath_b"
            /// match, "MyCustomPath" does not, and a key named "CustomPaths" would match as well.
            /// Values come back in AllKeys order; with no matching key the list is empty rather
            /// than null.
            /// </summary>
            List<string> GetCustomPaths(string p, string sectionPath = null)
            {
                var values = GetSection(null);

                return values.AllKeys
                    .Where(key => key.ToUpperInvariant().StartsWith("CUSTOMPATH"))
                    .Select(key => values[key])
                    .ToList();
            }


            public ClientConfigurationProviderSection(Microsoft.Extensions.DependencyInjection.IServiceScopeFactory serviceScopeFactory, Microsoft.Extensions.Configuration.IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/ClientConfigurationProvider")
            {
            }

            public override void GetValues()
            {
                // CacheConfigurations and ValidateConfigurations use the boolean overload without
                // an explicit default, while CacheUserPreferences passes true.
                FilePath = GetStringValue("FilePath", "ZenreTix:ClientConfigurationProvider:FilePath");
                CacheConfigurations = GetBoolValue("CacheConfigurations", null, "ZenreTix:ClientConfigurationProvider:CacheConfigurations");
                CacheUserPreferences = GetBoolValue("CacheUserPreferences", true, null, "ZenreTix:ClientConfigurationProvider:CacheUserPreferences");
                ValidateConfigurations = GetBoolValue("ValidateConfigurations", null, "ZenreTix:ClientConfigurationProvider:ValidateConfigurations");
                CustomPaths = GetCustomPaths("CustomPaths", "ZenreTix:ClientConfigurationProvider:CustomPaths");
            }

            public override void SetValues()
            {
                SetBoolValue("CacheConfigurations", CacheConfigurations, null, "ZenreTix:ClientConfigurationProvider:CacheConfigurations");
                SetBoolValue("CacheUserPreferences", CacheUserPreferences, true, null, "ZenreTix:ClientConfigurationProvider:CacheUserPreferences");
                SetBoolValue("ValidateConfigurations", ValidateConfigurations, null, "ZenreTix:ClientConfigurationProvider:ValidateConfigurations");
            }
        }

        /// <summary>
        /// Holds document storage locations and archive access settings. Several defaults are
        /// computed from the machine and process environment every time GetValues or SetValues
        /// runs, even when a value is configured, because each default is evaluated before the call
        /// that receives it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class DocumentsSection : ConfigFileSection, IDocumentsConfiguration
        {

            public string AzureBlobStorageContainerPrimaryUri { get; set; }

            public string ArchiveRelativePath { get; set; }

            public string TemplateRelativePath { get; set; }

            public string TemporaryRelativePath { get; set; }

            public string ArchivePath { get; set; }

            /// <summary>
            /// ArchivePath1 to ArchivePath10 are read and written independently with no default,
            /// and none of them feeds another default.
            /// </summary>
            public string ArchivePath1 { get; set; }

            public string ArchivePath2 { get; set; }

            public string ArchivePath3 { get; set; }

            public string ArchivePath4 { get; set; }

            public string ArchivePath5 { get; set; }

            public string ArchivePath6 { get; set; }

            public string ArchivePath7 { get; set; }

            public string ArchivePath8 { get; set; }

            public string ArchivePath9 { get; set; }

            public string ArchivePath10 { get; set; }

            public string TemplatePath { get; set; }

            public string TemporaryPath { get; set; }

            public bool ImpersonateUser { get; set; }

            public string ArchiveUser { get; set; }

            public string ArchivePassword { get; set; }

            public string ArchiveDomain { get; set; }

            public int BufferSize { get; set; }

            public bool CanCreateDocumentTemplates { get; set; }



            /// <summary>
            /// Default archive root is the Program Files folder of the running process combined
            /// with ZenreTix\SO_Arc, giving C:\Program Files\ZenreTix\SO_Arc when Program Files is
            /// C:\Program Files. A 32-bit process on 64-bit Windows gets the x86 Program Files
            /// folder from SpecialFolder.ProgramFiles.
            /// </summary>
            string GetArchivePathDefaultValue()
            {
                return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"ZenreTix\SO_Arc");
            }

            /// <summary>
            /// Built from the ArchivePath property as currently set, so ArchivePath D:\Arc gives
            /// D:\Arc\Template. Path.Combine throws ArgumentNullException when ArchivePath is null,
            /// so ArchivePath must be assigned before this runs.
            /// </summary>
            string GetTemplatePathDefaultValue()
            {
                return System.IO.Path.Combine(ArchivePath, "Template");
            }

            /// <summary>
            /// Prefers the TEMP environment variable when it is set and not blank, otherwise
            /// Path.GetTempPath(); a TEMP made only of spaces is treated as unset.
            /// </summary>
            string GetTemporaryPathDefaultValue()
            {
                string envTemp = Environment.GetEnvironmentVariable("TEMP");
                if (!string.IsNullOrWhiteSpace(envTemp))
                    return envTemp;

                return System.IO.Path.GetTempPath();
            }

            /// <summary>
            /// Returns the domain name of the account the process runs under, so the default
            /// changes with the identity hosting the application.
            /// </summary>
            string GetArchiveDomainDefaultValue()
            {
                return Environment.UserDomainName;
            }
            public DocumentsSection(Microsoft.Extensions.DependencyInjection.IServiceScopeFactory serviceScopeFactory, Microsoft.Extensions.Configuration.IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Documents")
            {
            }

            public override void GetValues()
            {
                AzureBlobStorageContainerPrimaryUri = GetStringValue("AzureBlobStorageContainerPrimaryUri", "ZenreTix:Documents:AzureBlobStorageContainerPrimaryUri");
                ArchiveRelativePath = GetStringValue("ArchiveRelativePath", "ZenreTix:Documents:ArchiveRelativePath");
                TemplateRelativePath = GetStringValue("TemplateRelativePath", "ZenreTix:Documents:TemplateRelativePath");
                TemporaryRelativePath = GetStringValue("TemporaryRelativePath", "ZenreTix:Documents:TemporaryRelativePath");
                // ArchivePath must be assigned before TemplatePath below, because the TemplatePath
                // default is built from it. Moving this line later would combine with the value
                // from a previous load, or with null on the first load.
                ArchivePath = GetStringValue("ArchivePath", GetArchivePathDefaultValue(), false, null, "ZenreTix:Documents:ArchivePath");
                ArchivePath1 = GetStringValue("ArchivePath1", "ZenreTix:Documents:ArchivePath1");
                ArchivePath2 = GetStringValue("ArchivePath2", "ZenreTix:Documents:ArchivePath2");
                ArchivePath3 = GetStringValue("ArchivePath3", "ZenreTix:Documents:ArchivePath3");
                ArchivePath4 = GetStringValue("ArchivePath4", "ZenreTix:Documents:ArchivePath4");
                ArchivePath5 = GetStringValue("ArchivePath5", "ZenreTix:Documents:ArchivePath5");
                ArchivePath6 = GetStringValue("ArchivePath6", "ZenreTix:Documents:ArchivePath6");
                ArchivePath7 = GetStringValue("ArchivePath7", "ZenreTix:Documents:ArchivePath7");
                ArchivePath8 = GetStringValue("ArchivePath8", "ZenreTix:Documents:ArchivePath8");
                ArchivePath9 = GetStringValue("ArchivePath9", "ZenreTix:Documents:ArchivePath9");
                ArchivePath10 = GetStringValue("ArchivePath10", "ZenreTix:Documents:ArchivePath10");
                // TemplatePath and TemporaryPath pass true where the other defaulted strings pass
                // false.
                TemplatePath = GetStringValue("TemplatePath", GetTemplatePathDefaultValue(), true, null, "ZenreTix:Documents:TemplatePath");
                TemporaryPath = GetStringValue("TemporaryPath", GetTemporaryPathDefaultValue(), true, null, "ZenreTix:Documents:TemporaryPath");
                ImpersonateUser = GetBoolValue("ImpersonateUser", null, "ZenreTix:Documents:ImpersonateUser");
                ArchiveUser = GetStringValue("ArchiveUser", "ZenreTix:Documents:ArchiveUser");
                ArchivePassword = GetStringValue("ArchivePassword", "ZenreTix:Documents:ArchivePassword");
                ArchiveDomain = GetStringValue("ArchiveDomain", GetArchiveDomainDefaultValue(), false, null, "ZenreTix:Documents:ArchiveDomain");
                // BufferSize defaults to 1024 and CanCreateDocumentTemplates to true, while
                // ImpersonateUser has no explicit default.
                BufferSize = GetIntValue("BufferSize", 1024, "ZenreTix:Documents:BufferSize");
                CanCreateDocumentTemplates = GetBoolValue("CanCreateDocumentTemplates", true, null, "ZenreTix:Documents:CanCreateDocumentTemplates");
            }

            /// <summary>
            /// Defaults are recomputed at save time, so the TemplatePath default here follows the
            /// ArchivePath property as it stands now, not as it was loaded.
            /// </summary>
            public override void SetValues()
            {
                SetStringValue("AzureBlobStorageContainerPrimaryUri", AzureBlobStorageContainerPrimaryUri, "ZenreTix:Documents:AzureBlobStorageContainerPrimaryUri");
                SetStringValue("ArchiveRelativePath", ArchiveRelativePath, "ZenreTix:Documents:ArchiveRelativePath");
                SetStringValue("TemplateRelativePath", TemplateRelativePath, "ZenreTix:Documents:TemplateRelativePath");
                SetStringValue("TemporaryRelativePath", TemporaryRelativePath, "ZenreTix:Documents:TemporaryRelativePath");
                SetStringValue("ArchivePath", ArchivePath, GetArchivePathDefaultValue(), "ZenreTix:Documents:ArchivePath");
                SetStringValue("ArchivePath1", ArchivePath1, "ZenreTix:Documents:ArchivePath1");
                SetStringValue("ArchivePath2", ArchivePath2, "ZenreTix:Documents:ArchivePath2");
                SetStringValue("ArchivePath3", ArchivePath3, "ZenreTix:Documents:ArchivePath3");
                SetStringValue("ArchivePath4", ArchivePath4, "ZenreTix:Documents:ArchivePath4");
                SetStringValue("ArchivePath5", ArchivePath5, "ZenreTix:Documents:ArchivePath5");
                SetStringValue("ArchivePath6", ArchivePath6, "ZenreTix:Documents:ArchivePath6");
                SetStringValue("ArchivePath7", ArchivePath7, "ZenreTix:Documents:ArchivePath7");
                SetStringValue("ArchivePath8", ArchivePath8, "ZenreTix:Documents:ArchivePath8");
                SetStringValue("ArchivePath9", ArchivePath9, "ZenreTix:Documents:ArchivePath9");
                SetStringValue("ArchivePath10", ArchivePath10, "ZenreTix:Documents:ArchivePath10");
                SetStringValue("TemplatePath", TemplatePath, GetTemplatePathDefaultValue(), "ZenreTix:Documents:TemplatePath");
                SetStringValue("TemporaryPath", TemporaryPath, GetTemporaryPathDefaultValue(), "ZenreTix:Documents:TemporaryPath");
                SetBoolValue("ImpersonateUser", ImpersonateUser, null, "ZenreTix:Documents:ImpersonateUser");
                SetStringValue("ArchiveUser", ArchiveUser, "ZenreTix:Documents:ArchiveUser");
                SetStringValue("ArchivePassword", ArchivePassword, "ZenreTix:Documents:ArchivePassword");
                SetStringValue("ArchiveDomain", ArchiveDomain, GetArchiveDomainDefaultValue(), "ZenreTix:Documents:ArchiveDomain");
                SetIntValue("BufferSize", BufferSize, 1024, "ZenreTix:Documents:BufferSize");
                SetBoolValue("CanCreateDocumentTemplates", CanCreateDocumentTemplates, true, null, "ZenreTix:Documents:CanCreateDocumentTemplates");
            }
        }

        /// <summary>
        /// Holds where scripts live, whether scripting is on, and two integer limits that default
        /// to 20000 and 5.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class ScriptingSection : ConfigFileSection, IScriptingConfiguration
        {
            public string ScriptPath { get; set; }

            public bool EnableScripting { get; set; }

            public int TimeoutLimit { get; set; }

            public int MaxTimeouts { get; set; }


            /// <summary>
            /// Builds on the documents section through ConfigFile.Documents.ArchivePath, so an
            /// archive path of D:\Arc gives D:\Arc\scripts. The script folder follows the archive
            /// path unless ScriptPath is configured.
            /// </summary>
            string GetScriptPathDefaultValue()
            {
                return System.IO.Path.Combine(ZenreTix.Configuration.ConfigFile.Documents.ArchivePath, @"scripts");
            }
            public ScriptingSection(Microsoft.Extensions.DependencyInjection.IServiceScopeFactory serviceScopeFactory, Microsoft.Extensions.Configuration.IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Scripting")
            {
            }

            public override void GetValues()
            {
                ScriptPath = GetStringValue("ScriptPath", GetScriptPathDefaultValue(), false, null, "ZenreTix:Scripting:ScriptPath");
                EnableScripting = GetBoolValue("EnableScripting", true, null, "ZenreTix:Scripting:EnableScripting");
                TimeoutLimit = GetIntValue("TimeoutLimit", 20000, "ZenreTix:Scripting:TimeoutLimit");
                MaxTimeouts = GetIntValue("MaxTimeouts", 5, "ZenreTix:Scripting:MaxTimeouts");
            }

            /// <summary>
            /// Passes the same defaults as GetValues, recomputing the script path default from the
            /// documents archive path as it is at save time.
            /// </summary>
            public override void SetValues()
            {
                SetStringValue("ScriptPath", ScriptPath, GetScriptPathDefaultValue(), "ZenreTix:Scripting:ScriptPath");
                SetBoolValue("EnableScripting", EnableScripting, true, null, "ZenreTix:Scripting:EnableScripting");
                SetIntValue("TimeoutLimit", TimeoutLimit, 20000, "ZenreTix:Scripting:TimeoutLimit");
                SetIntValue("MaxTimeouts", MaxTimeouts, 5, "ZenreTix:Scripting:MaxTimeouts");
            }
        }

        [ExcludeFromCodeCoverage]
        internal partial class WebServicesSection : ConfigFileSection, IWebServicesConfiguration
        {
            /// <summary>
            /// Falls back to the RemoteBaseURL of ConfigFile.Services, so an unset web services
            /// value takes the services section's value at load time.
            /// </summary>
            string GetRemoteBaseURLDefaultValue()
            {
                return ZenreTix.Configuration.ConfigFile.Services.RemoteBaseURL;
            }
            public WebServicesSection(Microsoft.Extensions.DependencyInjection.IServiceScopeFactory serviceScopeFactory, Microsoft.Extensions.Configuration.IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/WebServices")
            {
            }

            /// <summary>
            /// AllowWebServiceRequests and WrapExceptions default to true, while
            /// RemoveInvalidXMLText uses the boolean overload without an explicit default.
            /// </summary>
            public override void GetValues()
            {
                AllowWebServiceRequests = GetBoolValue("AllowWebServiceRequests", true, null, "ZenreTix:WebServices:AllowWebServiceRequests");
                WrapExceptions = GetBoolValue("WrapExceptions", true, null, "ZenreTix:WebServices:WrapExceptions");
                RemoveInvalidXMLText = GetBoolValue("RemoveInvalidXMLText", null, "ZenreTix:WebServices:RemoveInvalidXMLText");
                RemoteBaseURL = GetStringValue("RemoteBaseURL", GetRemoteBaseURLDefaultValue(), false, null, "ZenreTix:WebServices:RemoteBaseURL");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Quick method for getting the value of IsOnline from the OnlineConfiguration
        /// </summary>
        public static bool IsOnline { get => ConfigFile.Online.EnableOnline; }

        /// <summary>
        /// Force IsOnline to be the given value (when it's easier to use the ConfigFile than
        /// to gather the needed information to determine IsOnline. May set the value even
        /// when it's not supported to run in offline.
        /// </summary>
        /// <param name="isOnline">The value to set IsOnline to.</param>
        public static void ForceOverrideIsOnline(bool isOnline)
        {
            // Sets EnableOnline on the Value of the options object ClassFactory supplies, in
            // memory only. IsOnline reads ConfigFile.Online, so the forced value shows there only
            // if that accessor shares this same OnlineConfiguration instance.
            ClassFactory.Create<Microsoft.Extensions.Options.IOptions<OnlineConfiguration>>().Value.EnableOnline = isOnline;
        }
        #endregion
    }
}
