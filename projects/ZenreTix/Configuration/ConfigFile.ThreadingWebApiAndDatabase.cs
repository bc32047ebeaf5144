/*
 * Maps several groups of settings between the host IConfiguration and typed objects, and exposes
 * them through static accessors. Each internal section class derives from ConfigFileSection and
 * passes a slash-separated section path to the base constructor. It keeps its values in plain
 * auto-properties: GetValues fills them through the base Get helpers, and SetValues hands them
 * back through the matching Set helpers, using the same setting names, defaults and colon keys.
 * Each public static class is a facade that resolves the section's interface through
 * ClassFactory.CreateRequired on every get and every set, then forwards the access, so callers
 * never hold a section instance. The only state the facades share is whatever object ClassFactory
 * returns for each interface.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

using ZenreTix.Configuration.File;
using ZenreTix.Factory;

namespace ZenreTix.Configuration
{
    public static partial class ConfigFile
    {
        /// <summary>
        /// The attribute keeps code-coverage tools from counting this class, and the same attribute
        /// sits on each class below. Sync forwards two integer settings to ISyncConfiguration.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public static class Sync
        {
            /// <summary>
            /// Neither accessor caches anything, because the getter and the setter each call
            /// CreateRequired separately. A value written here is read back only if both calls
            /// reach the same ISyncConfiguration object, and that depends on how the interface is
            /// registered.
            /// </summary>
            public static int SettingsSlidingExpiration
            {
                get
                {
                    return ClassFactory.CreateRequired<ISyncConfiguration>().SettingsSlidingExpiration;
                }

                set
                {
                    ClassFactory.CreateRequired<ISyncConfiguration>().SettingsSlidingExpiration = value;
                }
            }

            /// <summary>
            /// The two expiration values are read and written independently. Nothing here checks
            /// one against the other or rejects a negative number.
            /// </summary>
            public static int SettingsAbsoluteExpiration
            {
                get
                {
                    return ClassFactory.CreateRequired<ISyncConfiguration>().SettingsAbsoluteExpiration;
                }

                set
                {
                    ClassFactory.CreateRequired<ISyncConfiguration>().SettingsAbsoluteExpiration = value;
                }
            }
        }

        /// <summary>
        /// Section class for the test-environment switches. It holds eight booleans, and each is
        /// read and written under the same setting name and colon key.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        internal class TestEnvironmentSection : ConfigFileSection, ITestEnvironmentConfiguration
        {
            /// <summary>
            /// The slash path given to the base names the section, and the colon keys in GetValues
            /// and SetValues begin with the same segments in the same order. Keep the path and
            /// every key prefix in step when renaming the section.
            /// </summary>
            public TestEnvironmentSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/TestEnvironment") { }

            /// <summary>
            /// Each call here uses the three-argument GetBoolValue overload, with null as the
            /// second argument and no explicit default. The WebApi and Webhooks sections use the
            /// four-argument overload, which passes true or false. What a read yields for an absent
            /// key is decided inside ConfigFileSection.
            /// </summary>
            public override void GetValues()
            {
                IsTestEnvironment = GetBoolValue("IsTestEnvironment", null, "ZenreTix:TestEnvironment:IsTestEnvironment");
                EnablePocketNotifications = GetBoolValue("EnablePocketNotifications", null, "ZenreTix:TestEnvironment:EnablePocketNotifications");
                EnableMailings = GetBoolValue("EnableMailings", null, "ZenreTix:TestEnvironment:EnableMailings");
                EnableServiceSendMails = GetBoolValue("EnableServiceSendMails", null, "ZenreTix:TestEnvironment:EnableServiceSendMails");
                EnableCRMScriptHttp = GetBoolValue("EnableCRMScriptHttp", null, "ZenreTix:TestEnvironment:EnableCRMScriptHttp");
                EnableInbox = GetBoolValue("EnableInbox", null, "ZenreTix:TestEnvironment:EnableInbox");
                EnableErpSync = GetBoolValue("EnableErpSync", null, "ZenreTix:TestEnvironment:EnableErpSync");
                EnableQuoteConnector = GetBoolValue("EnableQuoteConnector", null, "ZenreTix:TestEnvironment:EnableQuoteConnector");
            }

            /// <summary>
            /// Writes the eight flags back with the same names, null argument and keys used in
            /// GetValues. The two methods must stay symmetric so that the next GetValues finds what
            /// SetValues wrote.
            /// </summary>
            public override void SetValues()
            {
                SetBoolValue("IsTestEnvironment", IsTestEnvironment, null, "ZenreTix:TestEnvironment:IsTestEnvironment");
                SetBoolValue("EnablePocketNotifications", EnablePocketNotifications, null, "ZenreTix:TestEnvironment:EnablePocketNotifications");
                SetBoolValue("EnableMailings", EnableMailings, null, "ZenreTix:TestEnvironment:EnableMailings");
                SetBoolValue("EnableServiceSendMails", EnableServiceSendMails, null, "ZenreTix:TestEnvironment:EnableServiceSendMails");
                SetBoolValue("EnableCRMScriptHttp", EnableCRMScriptHttp, null, "ZenreTix:TestEnvironment:EnableCRMScriptHttp");
                SetBoolValue("EnableInbox", EnableInbox, null, "ZenreTix:TestEnvironment:EnableInbox");
                SetBoolValue("EnableErpSync", EnableErpSync, null, "ZenreTix:TestEnvironment:EnableErpSync");
                SetBoolValue("EnableQuoteConnector", EnableQuoteConnector, null, "ZenreTix:TestEnvironment:EnableQuoteConnector");
            }

            /// <summary>
            /// Plain auto-properties with no change notification. Within this class, only SetValues
            /// reads them out, and GetValues overwrites them.
            /// </summary>
            public bool IsTestEnvironment { get; set; }
            public bool EnablePocketNotifications { get; set; }
            public bool EnableMailings { get; set; }
            public bool EnableServiceSendMails { get; set; }
            public bool EnableCRMScriptHttp { get; set; }
            public bool EnableInbox { get; set; }
            public bool EnableErpSync { get; set; }
            public bool EnableQuoteConnector { get; set; }
        }

        /// <summary>
        /// Static facade for the same eight flags. Each property resolves
        /// ITestEnvironmentConfiguration again for every get and every set.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public static class TestEnvironment
        {
            /// <summary>
            /// Reading a flag and then writing it makes two separate CreateRequired calls. Code
            /// that toggles several flags in a row repeats the lookup once per access.
            /// </summary>
            public static bool IsTestEnvironment { get => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().IsTestEnvironment; set => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().IsTestEnvironment = value; }
            public static bool EnablePocketNotifications { get => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnablePocketNotifications; set => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnablePocketNotifications = value; }
            public static bool EnableMailings { get => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableMailings; set => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableMailings = value; }
            public static bool EnableServiceSendMails { get => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableServiceSendMails; set => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableServiceSendMails = value; }
            public static bool EnableCRMScriptHttp { get => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableCRMScriptHttp; set => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableCRMScriptHttp = value; }
            public static bool EnableInbox { get => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableInbox; set => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableInbox = value; }
            public static bool EnableErpSync { get => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableErpSync; set => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableErpSync = value; }
            public static bool EnableQuoteConnector { get => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableQuoteConnector; set => ClassFactory.CreateRequired<ITestEnvironmentConfiguration>().EnableQuoteConnector = value; }
        }

        /// <summary>
        /// Section class holding the thread-count limit and two multithreading switches.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        internal class ThreadingSection : ConfigFileSection, IThreadingConfiguration
        {
            public ThreadingSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Threading") { }

            public override void GetValues()
            {
                // MaxParellalThreads passes 30 as its default to GetIntValue, and SetIntValue in
                // SetValues passes the same 30, so change both together. The value is taken as
                // read, with no bound applied here, so zero or a negative number passes through
                // unchanged.
                MaxParellalThreads = GetIntValue("MaxParellalThreads", 30, "ZenreTix:Threading:MaxParellalThreads");
                // DisableMultithreading and ForceMultithreading are read independently. This class
                // does not stop both from being true at once, so any precedence between them
                // belongs to the code that consumes them.
                DisableMultithreading = GetBoolValue("DisableMultithreading", null, "ZenreTix:Threading:DisableMultithreading");
                ForceMultithreading = GetBoolValue("ForceMultithreading", null, "ZenreTix:Threading:ForceMultithreading");
            }

            public override void SetValues()
            {
                SetIntValue("MaxParellalThreads", MaxParellalThreads, 30, "ZenreTix:Threading:MaxParellalThreads");
                SetBoolValue("DisableMultithreading", DisableMultithreading, null, "ZenreTix:Threading:DisableMultithreading");
                SetBoolValue("ForceMultithreading", ForceMultithreading, null, "ZenreTix:Threading:ForceMultithreading");
            }

            /// <summary>
            /// The property name also appears as the setting-name string in both GetValues and
            /// SetValues. Renaming the property alone leaves the stored name unchanged, but editing
            /// the string moves the setting to a different name.
            /// </summary>
            public int MaxParellalThreads { get; set; }
            public bool DisableMultithreading { get; set; }
            public bool ForceMultithreading { get; set; }
        }

        /// <summary>
        /// Facade over IThreadingConfiguration; like the others, it stores nothing and forwards
        /// each access.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public static class Threading
        {
            public static int MaxParellalThreads { get => ClassFactory.CreateRequired<IThreadingConfiguration>().MaxParellalThreads; set => ClassFactory.CreateRequired<IThreadingConfiguration>().MaxParellalThreads = value; }
            public static bool DisableMultithreading { get => ClassFactory.CreateRequired<IThreadingConfiguration>().DisableMultithreading; set => ClassFactory.CreateRequired<IThreadingConfiguration>().DisableMultithreading = value; }
            public static bool ForceMultithreading { get => ClassFactory.CreateRequired<IThreadingConfiguration>().ForceMultithreading; set => ClassFactory.CreateRequired<IThreadingConfiguration>().ForceMultithreading = value; }
        }

        /// <summary>
        /// Section class for a single string setting, the address of a time-zone service.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        internal class TimeZoneSection : ConfigFileSection, ITimeZoneConfiguration
        {
            public TimeZoneSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/TimeZone") { }

            public override void GetValues()
            {
                // The second argument is the default address. The false and null arguments select
                // the same GetStringValue overload that TablePrefix uses. SetValues repeats the
                // default literal, and both copies must change together.
                ServiceUrl = GetStringValue("ServiceUrl", "https://help.vendor.example/TimeZone/TimeZoneService.svc", false, null, "ZenreTix:TimeZone:ServiceUrl");
            }

            public override void SetValues()
            {
                SetStringValue("ServiceUrl", ServiceUrl, "https://help.vendor.example/TimeZone/TimeZoneService.svc", "ZenreTix:TimeZone:ServiceUrl");
            }

            /// <summary>
            /// Holds whatever GetValues read or a caller assigned. Nothing here checks that it is a
            /// well-formed address.
            /// </summary>
            public string ServiceUrl { get; set; }
        }

        /// <summary>
        /// Facade over ITimeZoneConfiguration with one forwarded property.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public static class TimeZone
        {
            /// <summary>
            /// Specifies address of ZenreTix TimeZone service
            /// </summary>
            public static string ServiceUrl { get => ClassFactory.CreateRequired<ITimeZoneConfiguration>().ServiceUrl; set => ClassFactory.CreateRequired<ITimeZoneConfiguration>().ServiceUrl = value; }
        }

        /// <summary>
        /// Section class for the web API switches: three authorization flags, a CORS switch with
        /// its origin string, and a documentation flag.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        internal class WebApiSection : ConfigFileSection, IWebApiConfiguration
        {
            public WebApiSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/WebApi") { }

            public override void GetValues()
            {
                // Each boolean here passes an explicit default followed by null. The three
                // authorization flags default to true, while CORSEnable and Documentation default
                // to false, and SetValues repeats each of these defaults.
                AuthorizeWithUsername = GetBoolValue("AuthorizeWithUsername", true, null, "ZenreTix:WebApi:AuthorizeWithUsername");
                AuthorizeWithTicket = GetBoolValue("AuthorizeWithTicket", true, null, "ZenreTix:WebApi:AuthorizeWithTicket");
                AuthorizeWithImplicit = GetBoolValue("AuthorizeWithImplicit", true, null, "ZenreTix:WebApi:AuthorizeWithImplicit");
                CORSEnable = GetBoolValue("CORSEnable", false, null, "ZenreTix:WebApi:CORSEnable");
                // CORSOrigin uses the same string overload as the time-zone address, with its own
                // default. CORSEnable and CORSOrigin are separate settings, and nothing here ties
                // one to the other.
                CORSOrigin = GetStringValue("CORSOrigin", "", false, null, "ZenreTix:WebApi:CORSOrigin");
                Documentation = GetBoolValue("Documentation", false, null, "ZenreTix:WebApi:Documentation");
            }

            /// <summary>
            /// Mirrors GetValues call for call. SetStringValue takes the default without the false
            /// and null arguments that GetStringValue needs, so the argument lists differ even
            /// where they describe the same setting.
            /// </summary>
            public override void SetValues()
            {
                SetBoolValue("AuthorizeWithUsername", AuthorizeWithUsername, true, null, "ZenreTix:WebApi:AuthorizeWithUsername");
                SetBoolValue("AuthorizeWithTicket", AuthorizeWithTicket, true, null, "ZenreTix:WebApi:AuthorizeWithTicket");
                SetBoolValue("AuthorizeWithImplicit", AuthorizeWithImplicit, true, null, "ZenreTix:WebApi:AuthorizeWithImplicit");
                SetBoolValue("CORSEnable", CORSEnable, false, null, "ZenreTix:WebApi:CORSEnable");
                SetStringValue("CORSOrigin", CORSOrigin, "", "ZenreTix:WebApi:CORSOrigin");
                SetBoolValue("Documentation", Documentation, false, null, "ZenreTix:WebApi:Documentation");
            }

            /// <summary>
            /// Consumers read these through IWebApiConfiguration or the WebApi facade below, never
            /// through the section class directly, since the class is internal.
            /// </summary>
            public bool AuthorizeWithUsername { get; set; }
            public bool AuthorizeWithTicket { get; set; }
            public bool AuthorizeWithImplicit { get; set; }
            public bool CORSEnable { get; set; }
            public string CORSOrigin { get; set; }
            public bool Documentation { get; set; }

        }

        /// <summary>
        /// Facade over IWebApiConfiguration covering all six section properties.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public static class WebApi
        {
            public static bool AuthorizeWithUsername { get => ClassFactory.CreateRequired<IWebApiConfiguration>().AuthorizeWithUsername; set => ClassFactory.CreateRequired<IWebApiConfiguration>().AuthorizeWithUsername = value; }
            public static bool AuthorizeWithTicket { get => ClassFactory.CreateRequired<IWebApiConfiguration>().AuthorizeWithTicket; set => ClassFactory.CreateRequired<IWebApiConfiguration>().AuthorizeWithTicket = value; }
            public static bool AuthorizeWithImplicit { get => ClassFactory.CreateRequired<IWebApiConfiguration>().AuthorizeWithImplicit; set => ClassFactory.CreateRequired<IWebApiConfiguration>().AuthorizeWithImplicit = value; }
            public static bool CORSEnable { get => ClassFactory.CreateRequired<IWebApiConfiguration>().CORSEnable; set => ClassFactory.CreateRequired<IWebApiConfiguration>().CORSEnable = value; }
            public static string CORSOrigin { get => ClassFactory.CreateRequired<IWebApiConfiguration>().CORSOrigin; set => ClassFactory.CreateRequired<IWebApiConfiguration>().CORSOrigin = value; }
            public static bool Documentation { get => ClassFactory.CreateRequired<IWebApiConfiguration>().Documentation; set => ClassFactory.CreateRequired<IWebApiConfiguration>().Documentation = value; }
        }

        /// <summary>
        /// Section class for outgoing webhook settings: an on/off switch, two HTTPS flags and two
        /// integers.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        internal class WebhooksSection : ConfigFileSection, IWebhooksConfiguration
        {
            public WebhooksSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Webhooks") { }

            public override void GetValues()
            {
                // EnableWebhooks defaults to false, while RequireHttps and ValidateHttps default
                // to true, and SetValues repeats each default.
                EnableWebhooks = GetBoolValue("EnableWebhooks", false, null, "ZenreTix:Webhooks:EnableWebhooks");
                RequireHttps = GetBoolValue("RequireHttps", true, null, "ZenreTix:Webhooks:RequireHttps");
                ValidateHttps = GetBoolValue("ValidateHttps", true, null, "ZenreTix:Webhooks:ValidateHttps");
                // NumThreads and Timeout use the GetIntValue overload that takes a default before
                // the key, here 0 and 30. Neither value is range-checked, and the unit of Timeout
                // is not fixed by this code.
                NumThreads = GetIntValue("NumThreads", 0, "ZenreTix:Webhooks:NumThreads");
                Timeout = GetIntValue("Timeout", 30, "ZenreTix:Webhooks:Timeout");
            }

            /// <summary>
            /// Uses the same names, defaults and keys as GetValues, in the same order. A new
            /// webhook setting needs a line in both methods, plus a property here and an accessor
            /// in the facade.
            /// </summary>
            public override void SetValues()
            {
                SetBoolValue("EnableWebhooks", EnableWebhooks, false, null, "ZenreTix:Webhooks:EnableWebhooks");
                SetBoolValue("RequireHttps", RequireHttps, true, null, "ZenreTix:Webhooks:RequireHttps");
                SetBoolValue("ValidateHttps", ValidateHttps, true, null, "ZenreTix:Webhooks:ValidateHttps");
                SetIntValue("NumThreads", NumThreads, 0, "ZenreTix:Webhooks:NumThreads");
                SetIntValue("Timeout", Timeout, 30, "ZenreTix:Webhooks:Timeout");
            }

            public bool EnableWebhooks { get; set; }
            public bool RequireHttps { get; set; }
            public bool ValidateHttps { get; set; }
            public int NumThreads { get; set; }
            public int Timeout { get; set; }
        }

        /// <summary>
        /// Facade over IWebhooksConfiguration covering all five section properties.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public static class Webhooks
        {
            public static bool EnableWebhooks { get => ClassFactory.CreateRequired<IWebhooksConfiguration>().EnableWebhooks; set => ClassFactory.CreateRequired<IWebhooksConfiguration>().EnableWebhooks = value; }
            public static bool RequireHttps { get => ClassFactory.CreateRequired<IWebhooksConfiguration>().RequireHttps; set => ClassFactory.CreateRequired<IWebhooksConfiguration>().RequireHttps = value; }
            public static bool ValidateHttps { get => ClassFactory.CreateRequired<IWebhooksConfiguration>().ValidateHttps; set => ClassFactory.CreateRequired<IWebhooksConfiguration>().ValidateHttps = value; }
            public static int NumThreads { get => ClassFactory.CreateRequired<IWebhooksConfiguration>().NumThreads; set => ClassFactory.CreateRequired<IWebhooksConfiguration>().NumThreads = value; }
            public static int Timeout { get => ClassFactory.CreateRequired<IWebhooksConfiguration>().Timeout; set => ClassFactory.CreateRequired<IWebhooksConfiguration>().Timeout = value; }
        }

        /// <summary>All the webservice handling</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public static class WebServices
        {
            /// <summary>
            /// Forwards to IWebServicesConfiguration like the other facades. Each accessor resolves
            /// the interface again on every get and set.
            /// </summary>
            public static bool AllowWebServiceRequests { get => ClassFactory.CreateRequired<IWebServicesConfiguration>().AllowWebServiceRequests; set => ClassFactory.CreateRequired<IWebServicesConfiguration>().AllowWebServiceRequests = value; }

            public static bool WrapExceptions { get => ClassFactory.CreateRequired<IWebServicesConfiguration>().WrapExceptions; set => ClassFactory.CreateRequired<IWebServicesConfiguration>().WrapExceptions = value; }
            public static bool RemoveInvalidXMLText { get => ClassFactory.CreateRequired<IWebServicesConfiguration>().RemoveInvalidXMLText; set => ClassFactory.CreateRequired<IWebServicesConfiguration>().RemoveInvalidXMLText = value; }
            /// <summary>
            /// RemoteBaseURL is a string passed through unchanged in both directions, with no
            /// checking of its form here.
            /// </summary>
            public static string RemoteBaseURL { get => ClassFactory.CreateRequired<IWebServicesConfiguration>().RemoteBaseURL; set => ClassFactory.CreateRequired<IWebServicesConfiguration>().RemoteBaseURL = value; }
        }

        public static partial class Data
        {
            /// <summary>
            /// Section class for database connection, SQL tracking and cache-interval settings. It
            /// is nested inside Data, so its path has one more segment than the sections above.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
            internal class DatabaseSection : ConfigFileSection, IDataDatabaseConfiguration
            {
                /// <summary>
                /// The base path has three segments here, and each colon key below begins with the
                /// same three, in the same order.
                /// </summary>
                public DatabaseSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Data/Database") { }

                /// <summary>
                /// Every property is loaded from the "ZenreTix/Data/Database" section, with a colon
                /// path as the matching key in the host configuration.
                /// </summary>
                public override void GetValues()
                {
                    // The version, server and connection strings use the two-argument
                    // GetStringValue overload, which takes no default. Only TablePrefix supplies a
                    // default, through the longer overload.
                    DatabaseMajor = GetStringValue("DatabaseMajor", "ZenreTix:Data:Database:DatabaseMajor");
                    DatabaseMinor = GetStringValue("DatabaseMinor", "ZenreTix:Data:Database:DatabaseMinor");
                    Server = GetStringValue("Server", "ZenreTix:Data:Database:Server");
                    // The property is DatabaseName, but the setting name and the last key segment
                    // are both Database. Renaming the property does not move the stored setting.
                    DatabaseName = GetStringValue("Database", "ZenreTix:Data:Database:Database");
                    // TablePrefix passes a literal default, and SetValues passes the same literal,
                    // so keep the two equal.
                    TablePrefix = GetStringValue("TablePrefix", "CRM5", false, null, "ZenreTix:Data:Database:TablePrefix");
                    ConnectionString = GetStringValue("ConnectionString", "ZenreTix:Data:Database:ConnectionString");
                    // CommandTimeout is the only integer in this section read without a default
                    // argument, unlike CacheCheckInterval and ForceCacheRefreshInterval below.
                    CommandTimeout = GetIntValue("CommandTimeout", "ZenreTix:Data:Database:CommandTimeout");
                    DynamicLoadedDataBaseDriver = GetStringValue("DynamicLoadedDataBaseDriver", "ZenreTix:Data:Database:DynamicLoadedDataBaseDriver");
                    DynamicLoadedConnectionType = GetStringValue("DynamicLoadedConnectionType", "ZenreTix:Data:Database:DynamicLoadedConnectionType");
                    // DefaultReadUncommitted defaults to true and the three flags after it default
                    // to false. SetValues repeats each default.
                    DefaultReadUncommitted = GetBoolValue("DefaultReadUncommitted", true, null, "ZenreTix:Data:Database:DefaultReadUncommitted");
                    ImpersonateDatabaseUser = GetBoolValue("ImpersonateDatabaseUser", false, null, "ZenreTix:Data:Database:ImpersonateDatabaseUser");
                    DisableSqlTrackingComments = GetBoolValue("DisableSqlTrackingComments", false, null, "ZenreTix:Data:Database:DisableSqlTrackingComments");
                    DisableUserInSqlTrackingComments = GetBoolValue("DisableUserInSqlTrackingComments", false, null, "ZenreTix:Data:Database:DisableUserInSqlTrackingComments");
                    // CacheCheckInterval defaults to 30 and ForceCacheRefreshInterval to 0. Their
                    // units, and what a zero means, are left to the code that consumes them.
                    CacheCheckInterval = GetIntValue("CacheCheckInterval", 30, "ZenreTix:Data:Database:CacheCheckInterval");
                    ForceCacheRefreshInterval = GetIntValue("ForceCacheRefreshInterval", 0, "ZenreTix:Data:Database:ForceCacheRefreshInterval");
                }

                /// <summary>
                /// Mirrors GetValues line for line, including the Database name for DatabaseName
                /// and each matching default, so the section round-trips through the same fifteen
                /// settings.
                /// </summary>
                public override void SetValues()
                {
                    SetStringValue("DatabaseMajor", DatabaseMajor, "ZenreTix:Data:Database:DatabaseMajor");
                    SetStringValue("DatabaseMinor", DatabaseMinor, "ZenreTix:Data:Database:DatabaseMinor");
                    SetStringValue("Server", Server, "ZenreTix:Data:Database:Server");
                    SetStringValue("Database", DatabaseName, "ZenreTix:Data:Database:Database");
                    SetStringValue("TablePrefix", TablePrefix, "CRM5", "ZenreTix:Data:Database:TablePrefix");
                    SetStringValue("ConnectionString", ConnectionString, "ZenreTix:Data:Database:ConnectionString");
                    SetIntValue("CommandTimeout", CommandTimeout, "ZenreTix:Data:Database:CommandTimeout");
                    SetStringValue("DynamicLoadedDataBaseDriver", DynamicLoadedDataBaseDriver, "ZenreTix:Data:Database:DynamicLoadedDataBaseDriver");
                    SetStringValue("DynamicLoadedConnectionType", DynamicLoadedConnectionType, "ZenreTix:Data:Database:DynamicLoadedConnectionType");
                    SetBoolValue("DefaultReadUncommitted", DefaultReadUncommitted, true, null, "ZenreTix:Data:Database:DefaultReadUncommitted");
                    SetBoolValue("ImpersonateDatabaseUser", ImpersonateDatabaseUser, false, null, "ZenreTix:Data:Database:ImpersonateDatabaseUser");
                    SetBoolValue("DisableSqlTrackingComments", DisableSqlTrackingComments, false, null, "ZenreTix:Data:Database:DisableSqlTrackingComments");
                    SetBoolValue("DisableUserInSqlTrackingComments", DisableUserInSqlTrackingComments, false, null, "ZenreTix:Data:Database:DisableUserInSqlTrackingComments");
                    SetIntValue("CacheCheckInterval", CacheCheckInterval, 30, "ZenreTix:Data:Database:CacheCheckInterval");
                    SetIntValue("ForceCacheRefreshInterval", ForceCacheRefreshInterval, 0, "ZenreTix:Data:Database:ForceCacheRefreshInterval");
                }

                /// <summary>
                /// Fifteen plain auto-properties that GetValues fills and SetValues reads back,
                /// with no validation between those two steps.
                /// </summary>
                public string DatabaseMajor { get; set; }
                public string DatabaseMinor { get; set; }
                public string Server { get; set; }
                public string DatabaseName { get; set; }
                public string TablePrefix { get; set; }
                public string ConnectionString { get; set; }
                public int CommandTimeout { get; set; }
                public string DynamicLoadedDataBaseDriver { get; set; }
                public string DynamicLoadedConnectionType { get; set; }
                public bool DefaultReadUncommitted { get; set; }
                public bool ImpersonateDatabaseUser { get; set; }
                public bool DisableSqlTrackingComments { get; set; }
                public bool DisableUserInSqlTrackingComments { get; set; }
                public int CacheCheckInterval { get; set; }
                public int ForceCacheRefreshInterval { get; set; }
            }

            [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
            public static partial class Database
            {
                /// <summary>
                /// Each accessor in this facade resolves IDataDatabaseConfiguration on every get
                /// and set, like the facades above.
                /// </summary>
                public static string DatabaseMajor { get => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DatabaseMajor; set => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DatabaseMajor = value; }
                public static string DatabaseMinor { get => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DatabaseMinor; set => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DatabaseMinor = value; }
                public static string Server { get => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().Server; set => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().Server = value; }
                /// <summary>
                /// DatabaseName here forwards to the section property of the same name, which is
                /// stored under the setting name Database.
                /// </summary>
                public static string DatabaseName { get => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DatabaseName; set => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DatabaseName = value; }
                public static string TablePrefix { get => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().TablePrefix; set => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().TablePrefix = value; }
                public static string ConnectionString { get => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().ConnectionString; set => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().ConnectionString = value; }
                public static int CommandTimeout { get => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().CommandTimeout; set => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().CommandTimeout = value; }
                public static string DynamicLoadedDataBaseDriver { get => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DynamicLoadedDataBaseDriver; set => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DynamicLoadedDataBaseDriver = value; }
                public static string DynamicLoadedConnectionType { get => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DynamicLoadedConnectionType; set => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DynamicLoadedConnectionType = value; }
                /// <summary>
                /// DefaultReadUncommitted is the only boolean forwarded by the accessors in this
                /// class; it passes the section's value through with no conversion.
                /// </summary>
                public static bool DefaultReadUncommitted { get => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DefaultReadUncommitted; set => ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DefaultReadUncommitted = value; }
            }
        }
    }
}
