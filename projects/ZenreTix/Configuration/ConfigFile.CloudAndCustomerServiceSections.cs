using System.Diagnostics.CodeAnalysis;

using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

using ZenreTix.Factory;

namespace ZenreTix.Configuration;

public static partial class ConfigFile
{
    #region [/ZenreTix/Cloud]
    internal partial class CloudSection : File.ConfigFileSection, ICloudConfiguration
    {
        /// <summary>
        /// StoreAttachmentsInAzure is declared in this part of the partial CloudSection, and the
        /// Cloud.StoreAttachmentsInAzure accessor reads and writes it through ICloudConfiguration.
        /// </summary>
        public bool StoreAttachmentsInAzure { get; set; }
    }

    /// <summary>
    /// Contains configuration information regarding the connection to Onlione
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class Cloud
    {
        /// <summary>
        /// Specifies which cloud provider is used.
        /// </summary>
        public static string Provider
        {
            // Every get and set resolves ICloudConfiguration through ClassFactory.CreateRequired
            // on each call, with no caching in this class. A value that is set is seen by a later
            // get only if the factory returns the same instance.
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().Provider; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().Provider = value; }
        }

        /// <summary>
        /// Specifies the URL to the dispatcher (ie. web server handling requests for storage).
        /// Use http://localhost/xxx for local service, or the production host for production use.
        /// </summary>
        public static string DispatcherUrl
        {
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().DispatcherUrl; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().DispatcherUrl = value; }
        }

        /// <summary>
        /// Specifies the URL for the cloud connection.
        /// </summary>
        public static string CloudUrl
        {
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().CloudUrl; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().CloudUrl = value; }
        }

        /// <summary>
        /// The (rest)Id that identifies the tenant at Azure.
        /// </summary>
        public static string TenantId
        {
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().TenantId; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().TenantId = value; }
        }

        /// <summary>
        /// Specifies path to template folder within cloud storage.
        /// Specify a different value if you wish to control you own templates.
        /// </summary>
        public static string TemplatePath
        {
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().TemplatePath; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().TemplatePath = value; }
        }

        /// <summary>
        /// Specifies path to archive (output) folder within cloud storage.
        /// You can choose a different location depending upon your requirements.
        /// </summary>
        public static string ArchivePath
        {
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().ArchivePath; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().ArchivePath = value; }
        }

        /// <summary>
        /// The default URL used when making callback requests to the cloud. You should use a full URL.
        /// </summary>
        public static string DefaultCallbackUrl
        {
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().DefaultCallbackUrl; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().DefaultCallbackUrl = value; }
        }

        /// <summary>
        /// The content type used for official documents.
        /// </summary>
        public static string DocumentContentType
        {
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().DocumentContentType; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().DocumentContentType = value; }
        }

        /// <summary>
        /// The content type used for spreadsheets.
        /// </summary>
        public static string SpreadSheetContentType
        {
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().SpreadSheetContentType; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().SpreadSheetContentType = value; }
        }

        /// <summary>
        /// The content type used for presentations.
        /// </summary>
        public static string PresentationContentType
        {
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().PresentationContentType; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().PresentationContentType = value; }
        }

        /// <summary>
        /// If ZenreTix permissions should be used when editing documents, set this to 'true'.
        /// Otherwise the "unfair advantage" of admin priviledges is employed when dealing with cloud storage.
        /// </summary>
        public static bool UseInheritedPermissions
        {
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().UseInheritedPermissions; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().UseInheritedPermissions = value; }
        }

        /// <summary>
        /// If attachemnts should be stored in Azure Blob instead of Cloud Image Storage, set this to 'true'.
        /// Otherwise the attachments are stored in Cloud Image Storage.
        /// </summary>
        public static bool StoreAttachmentsInAzure
        {
            get { return ClassFactory.CreateRequired<ICloudConfiguration>().StoreAttachmentsInAzure; }
            set { ClassFactory.CreateRequired<ICloudConfiguration>().StoreAttachmentsInAzure = value; }
        }
    }
    #endregion

    #region [/ZenreTix/CssSprite]
    /// <summary>
    /// This section is bound to the "ZenreTix/CssSprite" path. The colon keys in GetValues repeat
    /// that same path, so a rename must update the base-constructor argument and every key
    /// together.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class CssSpriteSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration)
        : File.ConfigFileSection(serviceScopeFactory, configuration, "ZenreTix/CssSprite"), ICssSpriteConfiguration
    {
        public bool Enabled { get; set; }
        public string RootPath { get; set; }
        public string PersistentPath { get; set; }
        public string ExcludePaths { get; set; }
        public int MaxHeight { get; set; }
        public int MaxWidth { get; set; }
        /// <summary>
        /// This fills every property from configuration in a single pass. Each property takes the
        /// value found under its name or its colon key, or the given default when no value is
        /// found.
        /// </summary>
        public override void GetValues()
        {
            // The reads and writes below must stay in step with SetValues: each value uses the
            // same name, default and colon-separated key in both places. If only one side changes,
            // a saved value is read back under a different key or compared against a different
            // default.
            Enabled = GetBoolValue("Enabled", true, null, "ZenreTix:CssSprite:Enabled");
            // The C# literal "Images\\Seven" holds a single backslash at run time, so the stored
            // default is Images\Seven. Any saved value being matched against this default must use
            // that same single-backslash form.
            RootPath = GetStringValue("RootPath", "Images\\Seven", false, null, "ZenreTix:CssSprite:RootPath");
            PersistentPath = GetStringValue("PersistentPath", "", false, null, "ZenreTix:CssSprite:PersistentPath");
            // The default is a semicolon-separated list that already ends in a separator. An
            // appended entry therefore goes straight after the last semicolon, as in
            // "LargeFlag;Other;".
            ExcludePaths = GetStringValue("ExcludePaths", "LargeFlag;", false, null, "ZenreTix:CssSprite:ExcludePaths");
            // Height and width both default to 100. Per the public accessor's documentation, 0
            // switches the maximum check off, so a negative value is the only input with no
            // documented meaning here.
            MaxHeight = GetIntValue("MaxHeight", 100, "ZenreTix:CssSprite:MaxHeight");
            MaxWidth = GetIntValue("MaxWidth", 100, "ZenreTix:CssSprite:MaxWidth");
        }

        /// <summary>
        /// This writes every property back, passing the same defaults GetValues uses. The default
        /// is handed over alongside the current value on each call, so the two lists must stay
        /// identical.
        /// </summary>
        public override void SetValues()
        {
            SetBoolValue("Enabled", Enabled, true, null, "ZenreTix:CssSprite:Enabled");
            SetStringValue("RootPath", RootPath, "Images\\Seven", "ZenreTix:CssSprite:RootPath");
            SetStringValue("PersistentPath", PersistentPath, "", "ZenreTix:CssSprite:PersistentPath");
            SetStringValue("ExcludePaths", ExcludePaths, "LargeFlag;", "ZenreTix:CssSprite:ExcludePaths");
            SetIntValue("MaxHeight", MaxHeight, 100, "ZenreTix:CssSprite:MaxHeight");
            SetIntValue("MaxWidth", MaxWidth, 100, "ZenreTix:CssSprite:MaxWidth");
        }
    }

    /// <summary>
    /// Generates sprite of all css background images
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class CssSprite
    {

        /// <summary>
        /// Whether css sprite generation is enabled.
        /// </summary>
        public static bool Enabled
        {
            // Like the Cloud accessors, each call here resolves a fresh ICssSpriteConfiguration
            // reference from the factory.
            get { return ClassFactory.CreateRequired<ICssSpriteConfiguration>().Enabled; }
            set { ClassFactory.CreateRequired<ICssSpriteConfiguration>().Enabled = value; }
        }

        /// <summary>
        /// Path where source images are located.
        /// </summary>
        public static string RootPath
        {
            get { return ClassFactory.CreateRequired<ICssSpriteConfiguration>().RootPath; }
            set { ClassFactory.CreateRequired<ICssSpriteConfiguration>().RootPath = value; }
        }

        /// <summary>
        /// Directory from <see cref="RootPath"/> that is persisted every time the product is built.
        /// <para>For instance, use a path under source control (SCM) to persist your images.</para>
        /// </summary>
        public static string PersistentPath
        {
            get { return ClassFactory.CreateRequired<ICssSpriteConfiguration>().PersistentPath; }
            set { ClassFactory.CreateRequired<ICssSpriteConfiguration>().PersistentPath = value; }
        }

        /// <summary>
        /// Paths not to include (semi-comma separated).
        /// </summary>
        public static string ExcludePaths
        {
            get { return ClassFactory.CreateRequired<ICssSpriteConfiguration>().ExcludePaths; }
            set { ClassFactory.CreateRequired<ICssSpriteConfiguration>().ExcludePaths = value; }
        }

        /// <summary>
        /// Do not generate sprite images larger than this (in pixels).
        /// <para>To disable the maximum check, set it to 0.</para>
        /// </summary>
        public static int MaxHeight
        {
            // This returns the stored limit unchanged, and the 0-disables rule is left to the code
            // that consumes it.
            get { return ClassFactory.CreateRequired<ICssSpriteConfiguration>().MaxHeight; }
            set { ClassFactory.CreateRequired<ICssSpriteConfiguration>().MaxHeight = value; }
        }

        /// <summary>
        /// Do not generate sprite images larger than this (in pixels).
        /// <para>To disable the maximum check, set it to 0.</para>
        /// </summary>
        public static int MaxWidth
        {
            get { return ClassFactory.CreateRequired<ICssSpriteConfiguration>().MaxWidth; }
            set { ClassFactory.CreateRequired<ICssSpriteConfiguration>().MaxWidth = value; }
        }
    }
    #endregion

    #region [/ZenreTix/CustomerService]
    /// <summary>
    /// This section is bound to "ZenreTix/CustomerService", and its colon keys must keep matching
    /// that path.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class CustomerServiceSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration)
        : File.ConfigFileSection(serviceScopeFactory, configuration, "ZenreTix/CustomerService"), ICustomerServiceConfiguration
    {
        public bool ImpersonateCsUser { get; set; }
        public string CsUserName { get; set; }
        public string CsPassword { get; set; }
        public string CsDomain { get; set; }
        public string CsCgiUrl { get; set; }
        public string CsCgiUrlInternal { get; set; }
        public string CsCgiUrlDirect { get; set; }
        public string MailDomain { get; set; }
        public override void GetValues()
        {
            // This overload passes no explicit default. The value for an absent key therefore
            // comes from GetBoolValue itself, unlike the CssSprite, CustomProxy and some
            // Diagnostics flags, which name one.
            ImpersonateCsUser = GetBoolValue("ImpersonateCsUser", null, "ZenreTix:CustomerService:ImpersonateCsUser");
            // These string reads pass no default either. An absent key gives whatever
            // GetStringValue returns when nothing is found.
            CsUserName = GetStringValue("CsUserName", "ZenreTix:CustomerService:CsUserName");
            CsPassword = GetStringValue("CsPassword", "ZenreTix:CustomerService:CsPassword");
            CsDomain = GetStringValue("CsDomain", "ZenreTix:CustomerService:CsDomain");
            CsCgiUrl = GetStringValue("CsCgiUrl", "ZenreTix:CustomerService:CsCgiUrl");
            CsCgiUrlInternal = GetStringValue("CsCgiUrlInternal", "ZenreTix:CustomerService:CsCgiUrlInternal");
            CsCgiUrlDirect = GetStringValue("CsCgiUrlDirect", "ZenreTix:CustomerService:CsCgiUrlDirect");
            MailDomain = GetStringValue("MailDomain", "ZenreTix:CustomerService:MailDomain");
        }

        public override void SetValues()
        {
            // This keeps the same overload shape as the matching read in GetValues, so both sides
            // handle an absent default the same way.
            SetBoolValue("ImpersonateCsUser", ImpersonateCsUser, null, "ZenreTix:CustomerService:ImpersonateCsUser");
            SetStringValue("CsUserName", CsUserName, "ZenreTix:CustomerService:CsUserName");
            SetStringValue("CsPassword", CsPassword, "ZenreTix:CustomerService:CsPassword");
            SetStringValue("CsDomain", CsDomain, "ZenreTix:CustomerService:CsDomain");
            SetStringValue("CsCgiUrl", CsCgiUrl, "ZenreTix:CustomerService:CsCgiUrl");
            SetStringValue("CsCgiUrlInternal", CsCgiUrlInternal, "ZenreTix:CustomerService:CsCgiUrlInternal");
            SetStringValue("CsCgiUrlDirect", CsCgiUrlDirect, "ZenreTix:CustomerService:CsCgiUrlDirect");
            SetStringValue("MailDomain", MailDomain, "ZenreTix:CustomerService:MailDomain");
        }
    }

    /// <summary>
    /// These static accessors pass each call through to ICustomerServiceConfiguration, resolving it
    /// from the factory every time.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class CustomerService
    {
        public static bool ImpersonateCsUser
        {
            // The setter goes through the factory again, so it writes to whichever instance
            // CreateRequired returns at that moment.
            get { return ClassFactory.CreateRequired<ICustomerServiceConfiguration>().ImpersonateCsUser; }
            set { ClassFactory.CreateRequired<ICustomerServiceConfiguration>().ImpersonateCsUser = value; }
        }

        public static string CsUserName
        {
            get { return ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsUserName; }
            set { ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsUserName = value; }
        }

        public static string CsPassword
        {
            // This reads and writes the value as plain text through the configuration object, with
            // no transformation in this accessor.
            get { return ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsPassword; }
            set { ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsPassword = value; }
        }

        public static string CsDomain
        {
            get { return ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsDomain; }
            set { ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsDomain = value; }
        }

        public static string CsCgiUrl
        {
            get { return ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsCgiUrl; }
            set { ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsCgiUrl = value; }
        }
        public static string CsCgiUrlInternal
        {
            get { return ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsCgiUrlInternal; }
            set { ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsCgiUrlInternal = value; }
        }
        public static string CsCgiUrlDirect
        {
            get { return ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsCgiUrlDirect; }
            set { ClassFactory.CreateRequired<ICustomerServiceConfiguration>().CsCgiUrlDirect = value; }
        }
        public static string MailDomain
        {
            get { return ClassFactory.CreateRequired<ICustomerServiceConfiguration>().MailDomain; }
            set { ClassFactory.CreateRequired<ICustomerServiceConfiguration>().MailDomain = value; }
        }
    }
    #endregion

    #region [/ZenreTix/CustomProxy]
    /// <summary>
    /// This section is bound to "ZenreTix/CustomProxy", and its colon keys must keep matching that
    /// path.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class CustomProxySection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration)
        : File.ConfigFileSection(serviceScopeFactory, configuration, "ZenreTix/CustomProxy"), ICustomProxyConfiguration
    {
        public bool UseCustomProxyForPublicAccess { get; set; }

        public bool UseCustomProxyForIntegrationServer { get; set; }

        public bool UseCustomProxyForWebhooks { get; set; }

        public string CustomProxyHost { get; set; }

        public string CustomProxyPort { get; set; }

        public string CustomProxySslPort { get; set; }

        /// <summary>
        /// All three proxy switches default to false, so the proxy is off for each kind of request
        /// until a key sets it.
        /// </summary>
        public override void GetValues()
        {
            // Each switch controls one kind of traffic independently. Host and ports are shared by
            // every switch that is turned on.
            UseCustomProxyForPublicAccess = GetBoolValue("UseCustomProxyForPublicAccess", false, null, "ZenreTix:CustomProxy:UseCustomProxyForPublicAccess");
            UseCustomProxyForIntegrationServer = GetBoolValue("UseCustomProxyForIntegrationServer", false, null, "ZenreTix:CustomProxy:UseCustomProxyForIntegrationServer");
            UseCustomProxyForWebhooks = GetBoolValue("UseCustomProxyForWebhooks", false, null, "ZenreTix:CustomProxy:UseCustomProxyForWebhooks");
            CustomProxyHost = GetStringValue("CustomProxyHost", "ZenreTix:CustomProxy:CustomProxyHost");
            // Both ports are kept as strings and are not parsed here. A non-numeric value is only
            // noticed by code that consumes it.
            CustomProxyPort = GetStringValue("CustomProxyPort", "ZenreTix:CustomProxy:CustomProxyPort");
            CustomProxySslPort = GetStringValue("CustomProxySslPort", "ZenreTix:CustomProxy:CustomProxySslPort");
        }

        public override void SetValues()
        {
            SetBoolValue("UseCustomProxyForPublicAccess", UseCustomProxyForPublicAccess, false, null, "ZenreTix:CustomProxy:UseCustomProxyForPublicAccess");
            SetBoolValue("UseCustomProxyForIntegrationServer", UseCustomProxyForIntegrationServer, false, null, "ZenreTix:CustomProxy:UseCustomProxyForIntegrationServer");
            SetBoolValue("UseCustomProxyForWebhooks", UseCustomProxyForWebhooks, false, null, "ZenreTix:CustomProxy:UseCustomProxyForWebhooks");
            SetStringValue("CustomProxyHost", CustomProxyHost, "ZenreTix:CustomProxy:CustomProxyHost");
            SetStringValue("CustomProxyPort", CustomProxyPort, "ZenreTix:CustomProxy:CustomProxyPort");
            SetStringValue("CustomProxySslPort", CustomProxySslPort, "ZenreTix:CustomProxy:CustomProxySslPort");
        }
    }

    /// <summary>
    /// Contains configuration values for using a custom proxy to access cloud resources
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class CustomProxy
    {
        /// <summary>
        /// Set to true to enable use of custom proxy server to be used for API requests
        /// </summary>
        public static bool UseCustomProxyForPublicAccess
        {
            // Like the other proxy accessors, this resolves ICustomProxyConfiguration anew on each
            // get and set.
            get { return ClassFactory.CreateRequired<ICustomProxyConfiguration>().UseCustomProxyForPublicAccess; }
            set { ClassFactory.CreateRequired<ICustomProxyConfiguration>().UseCustomProxyForPublicAccess = value; }
        }

        /// <summary>
        /// Set to true to enable use of custom proxy server to be used for Integration Server requests
        /// </summary>
        public static bool UseCustomProxyForIntegrationServer
        {
            get
            {
                // This is the same pass-through shape as the other accessors, written with block
                // bodies.
                return ClassFactory.CreateRequired<ICustomProxyConfiguration>().UseCustomProxyForIntegrationServer;
            }
            set
            {
                ClassFactory.CreateRequired<ICustomProxyConfiguration>().UseCustomProxyForIntegrationServer = value;
            }
        }

        /// <summary>
        /// Set to true to enable use of custom proxy server to be used for Webhook requests
        /// </summary>
        public static bool UseCustomProxyForWebhooks
        {
            get { return ClassFactory.CreateRequired<ICustomProxyConfiguration>().UseCustomProxyForWebhooks; }
            set { ClassFactory.CreateRequired<ICustomProxyConfiguration>().UseCustomProxyForWebhooks = value; }
        }

        /// <summary>
        /// Host of custom proxy server to be used for cloud API and Integration Server requests
        /// </summary>
        public static string CustomProxyHost
        {
            get { return ClassFactory.CreateRequired<ICustomProxyConfiguration>().CustomProxyHost; }
            set { ClassFactory.CreateRequired<ICustomProxyConfiguration>().CustomProxyHost = value; }
        }

        /// <summary>
        /// Http port of custom proxy server to be used for cloud API and Integration Server requests
        /// </summary>
        public static string CustomProxyPort
        {
            get { return ClassFactory.CreateRequired<ICustomProxyConfiguration>().CustomProxyPort; }
            set { ClassFactory.CreateRequired<ICustomProxyConfiguration>().CustomProxyPort = value; }
        }

        /// <summary>
        /// Https port of custom proxy server to be used for cloud API and Integration Server requests
        /// </summary>
        public static string CustomProxySslPort
        {
            get { return ClassFactory.CreateRequired<ICustomProxyConfiguration>().CustomProxySslPort; }
            set { ClassFactory.CreateRequired<ICustomProxyConfiguration>().CustomProxySslPort = value; }
        }
    }
    #endregion

    #region [/ZenreTix/Diagnostics]
    /// <summary>
    /// This section is bound to "ZenreTix/Diagnostics", and its colon keys must keep matching that
    /// path.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class DiagnosticsSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration)
        : File.ConfigFileSection(serviceScopeFactory, configuration, "ZenreTix/Diagnostics"), IDiagnosticsConfiguration
    {
        public bool LogFailureAudit { get; set; }

        public bool LogSuccessAudit { get; set; }

        public bool LogWarning { get; set; }

        public bool LogInformation { get; set; }

        public bool LogToEventLog { get; set; }

        public bool LogToFile { get; set; }

        public bool LogToTrace { get; set; }

        public string LogFolder { get; set; }

        public bool EnableScaffolding { get; set; }

        public bool LogLongQueries { get; set; }

        public bool LogLongQueriesToPlugins { get; set; }

        public int LongQueryThreshold { get; set; }

        public int LongNonQueryThreshold { get; set; }

        public int LongQueryRows { get; set; }

        public bool LogLongQueriesAsXML { get; set; }

        public bool EnableStackTracing { get; set; }

        public bool CheckBrowserVersion { get; set; }

        public bool LogServiceCalls { get; set; }

        public string LoggedServices { get; set; }

        public bool LogMail { get; set; }

        public string LogMailFolder { get; set; }

        public bool LogTimes { get; set; }

        public bool EnableResourceTracer { get; set; }

        public string UsageStatUrl { get; set; }

        public string UserSyncUrl { get; set; }

        public string AppInsightInstrumentationKey { get; set; }

        public bool ShowExceptionsFromBackend { get; set; }

        public bool EnableQAAttributes { get; set; }

        /// <summary>
        /// This reads all Diagnostics values in declaration order. Adding a property here means
        /// adding its matching write to SetValues as well.
        /// </summary>
        public override void GetValues()
        {
            // LogFailureAudit is the only audit flag here with an explicit default, and that
            // default is true. LogSuccessAudit and the other flags rely on the overload that takes
            // no default.
            LogFailureAudit = GetBoolValue("LogFailureAudit", true, null, "ZenreTix:Diagnostics:LogFailureAudit");
            LogSuccessAudit = GetBoolValue("LogSuccessAudit", null, "ZenreTix:Diagnostics:LogSuccessAudit");
            LogWarning = GetBoolValue("LogWarning", null, "ZenreTix:Diagnostics:LogWarning");
            LogInformation = GetBoolValue("LogInformation", null, "ZenreTix:Diagnostics:LogInformation");
            LogToEventLog = GetBoolValue("LogToEventLog", null, "ZenreTix:Diagnostics:LogToEventLog");
            LogToFile = GetBoolValue("LogToFile", null, "ZenreTix:Diagnostics:LogToFile");
            LogToTrace = GetBoolValue("LogToTrace", null, "ZenreTix:Diagnostics:LogToTrace");
            LogFolder = GetStringValue("LogFolder", "ZenreTix:Diagnostics:LogFolder");
            EnableScaffolding = GetBoolValue("EnableScaffolding", null, "ZenreTix:Diagnostics:EnableScaffolding");
            LogLongQueries = GetBoolValue("LogLongQueries", null, "ZenreTix:Diagnostics:LogLongQueries");
            LogLongQueriesToPlugins = GetBoolValue("LogLongQueriesToPlugins", null, "ZenreTix:Diagnostics:LogLongQueriesToPlugins");
            // The three thresholds default to 2500, 1000 and 10000, and their units are not stated
            // in this file. SetValues repeats each default, so any change must be made in both
            // methods.
            LongQueryThreshold = GetIntValue("LongQueryThreshold", 2500, "ZenreTix:Diagnostics:LongQueryThreshold");
            LongNonQueryThreshold = GetIntValue("LongNonQueryThreshold", 1000, "ZenreTix:Diagnostics:LongNonQueryThreshold");
            LongQueryRows = GetIntValue("LongQueryRows", 10000, "ZenreTix:Diagnostics:LongQueryRows");
            LogLongQueriesAsXML = GetBoolValue("LogLongQueriesAsXML", null, "ZenreTix:Diagnostics:LogLongQueriesAsXML");
            EnableStackTracing = GetBoolValue("EnableStackTracing", null, "ZenreTix:Diagnostics:EnableStackTracing");
            // CheckBrowserVersion names an explicit default of false, while most neighbouring
            // flags use the overload without one.
            CheckBrowserVersion = GetBoolValue("CheckBrowserVersion", false, null, "ZenreTix:Diagnostics:CheckBrowserVersion");
            LogServiceCalls = GetBoolValue("LogServiceCalls", null, "ZenreTix:Diagnostics:LogServiceCalls");
            LoggedServices = GetStringValue("LoggedServices", "ZenreTix:Diagnostics:LoggedServices");
            LogMail = GetBoolValue("LogMail", null, "ZenreTix:Diagnostics:LogMail");
            LogMailFolder = GetStringValue("LogMailFolder", "ZenreTix:Diagnostics:LogMailFolder");
            LogTimes = GetBoolValue("LogTimes", null, "ZenreTix:Diagnostics:LogTimes");
            EnableResourceTracer = GetBoolValue("EnableResourceTracer", null, "ZenreTix:Diagnostics:EnableResourceTracer");
            UsageStatUrl = GetStringValue("UsageStatUrl", "ZenreTix:Diagnostics:UsageStatUrl");
            UserSyncUrl = GetStringValue("UserSyncUrl", "ZenreTix:Diagnostics:UserSyncUrl");
            // The value is read as a plain string, with no check on its format, at this point.
            AppInsightInstrumentationKey = GetStringValue("AppInsightInstrumentationKey", "ZenreTix:Diagnostics:AppInsightInstrumentationKey");
            ShowExceptionsFromBackend = GetBoolValue("ShowExceptionsFromBackend", null, "ZenreTix:Diagnostics:ShowExceptionsFromBackend");
            EnableQAAttributes = GetBoolValue("EnableQAAttributes", null, "ZenreTix:Diagnostics:EnableQAAttributes");
        }

        public override void SetValues()
        {
            // These writes mirror GetValues line for line, with the same names, defaults and keys.
            SetBoolValue("LogFailureAudit", LogFailureAudit, true, null, "ZenreTix:Diagnostics:LogFailureAudit");
            SetBoolValue("LogSuccessAudit", LogSuccessAudit, null, "ZenreTix:Diagnostics:LogSuccessAudit");
            SetBoolValue("LogWarning", LogWarning, null, "ZenreTix:Diagnostics:LogWarning");
            SetBoolValue("LogInformation", LogInformation, null, "ZenreTix:Diagnostics:LogInformation");
            SetBoolValue("LogToEventLog", LogToEventLog, null, "ZenreTix:Diagnostics:LogToEventLog");
            SetBoolValue("LogToFile", LogToFile, null, "ZenreTix:Diagnostics:LogToFile");
            SetBoolValue("LogToTrace", LogToTrace, null, "ZenreTix:Diagnostics:LogToTrace");
            SetStringValue("LogFolder", LogFolder, "ZenreTix:Diagnostics:LogFolder");
            SetBoolValue("EnableScaffolding", EnableScaffolding, null, "ZenreTix:Diagnostics:EnableScaffolding");
            SetBoolValue("LogLongQueries", LogLongQueries, null, "ZenreTix:Diagnostics:LogLongQueries");
            SetBoolValue("LogLongQueriesToPlugins", LogLongQueriesToPlugins, null, "ZenreTix:Diagnostics:LogLongQueriesToPlugins");
            SetIntValue("LongQueryThreshold", LongQueryThreshold, 2500, "ZenreTix:Diagnostics:LongQueryThreshold");
            SetIntValue("LongNonQueryThreshold", LongNonQueryThreshold, 1000, "ZenreTix:Diagnostics:LongNonQueryThreshold");
            SetIntValue("LongQueryRows", LongQueryRows, 10000, "ZenreTix:Diagnostics:LongQueryRows");
            SetBoolValue("LogLongQueriesAsXML", LogLongQueriesAsXML, null, "ZenreTix:Diagnostics:LogLongQueriesAsXML");
            SetBoolValue("EnableStackTracing", EnableStackTracing, null, "ZenreTix:Diagnostics:EnableStackTracing");
            SetBoolValue("CheckBrowserVersion", CheckBrowserVersion, false, null, "ZenreTix:Diagnostics:CheckBrowserVersion");
            SetBoolValue("LogServiceCalls", LogServiceCalls, null, "ZenreTix:Diagnostics:LogServiceCalls");
            SetStringValue("LoggedServices", LoggedServices, "ZenreTix:Diagnostics:LoggedServices");
            SetBoolValue("LogMail", LogMail, null, "ZenreTix:Diagnostics:LogMail");
            SetStringValue("LogMailFolder", LogMailFolder, "ZenreTix:Diagnostics:LogMailFolder");
            SetBoolValue("LogTimes", LogTimes, null, "ZenreTix:Diagnostics:LogTimes");
            SetBoolValue("EnableResourceTracer", EnableResourceTracer, null, "ZenreTix:Diagnostics:EnableResourceTracer");
            SetStringValue("UsageStatUrl", UsageStatUrl, "ZenreTix:Diagnostics:UsageStatUrl");
            SetStringValue("UserSyncUrl", UserSyncUrl, "ZenreTix:Diagnostics:UserSyncUrl");
            SetStringValue("AppInsightInstrumentationKey", AppInsightInstrumentationKey, "ZenreTix:Diagnostics:AppInsightInstrumentationKey");
            SetBoolValue("ShowExceptionsFromBackend", ShowExceptionsFromBackend, null, "ZenreTix:Diagnostics:ShowExceptionsFromBackend");
            SetBoolValue("EnableQAAttributes", EnableQAAttributes, null, "ZenreTix:Diagnostics:EnableQAAttributes");
        }
    }

    /// <summary>
    /// Contains diagnostic configuration values
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class Diagnostics
    {
        /// <summary>
        /// Save audit entries if action failure
        /// </summary>
        public static bool LogFailureAudit
        {
            get
            {
                // The Diagnostics accessors resolve IDiagnosticsConfiguration through the factory
                // on every access. Frequent reads in a hot path each pay for one CreateRequired
                // call.
                return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogFailureAudit;
            }
            set
            {
                ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogFailureAudit = value;
            }
        }
        /// <summary>
        /// Save audit entries if action success
        /// </summary>
        public static bool LogSuccessAudit
        {
            get
            {
                return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogSuccessAudit;
            }
            set
            {
                ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogSuccessAudit = value;
            }
        }
        /// <summary>
        /// Save warning entries
        /// </summary>
        public static bool LogWarning
        {
            get
            {
                return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogWarning;
            }
            set
            {
                ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogWarning = value;
            }
        }
        /// <summary>
        /// Save information entries
        /// </summary>
        public static bool LogInformation
        {
            get
            {
                return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogInformation;
            }
            set
            {
                ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogInformation = value;
            }
        }
        /// <summary>
        /// true to write diagnostic messages to windows event log (expensive)
        /// </summary>
        public static bool LogToEventLog
        {
            get
            {
                return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogToEventLog;
            }
            set
            {
                ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogToEventLog = value;
            }
        }

        /// <summary>
        /// true to write diagnostic messages to the log file (expensive)
        /// </summary>
        public static bool LogToFile
        {
            get
            {
                return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogToFile;
            }
            set
            {
                ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogToFile = value;
            }
        }

        /// <summary>
        /// true to write diagnostic messages to trace (expensive)
        /// </summary>
        public static bool LogToTrace
        {
            get
            {
                return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogToTrace;
            }
            set
            {
                ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogToTrace = value;
            }
        }

        /// <summary>
        /// Path to logfiles
        /// </summary>
        public static string LogFolder
        {
            get
            {
                // This returns the folder exactly as stored, and no path normalisation happens
                // here.
                return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogFolder;
            }
            set
            {
                ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogFolder = value;
            }
        }
    }
    #endregion
}
