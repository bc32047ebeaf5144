/*
 * Exposes grouped application settings through static nested classes, and defines section classes
 * that load and store the values of several of those groups. Every static property resolves its
 * configuration interface through ClassFactory.CreateRequired on each get and each set, then
 * forwards to the member of the same name, so the static classes keep no state of their own. The
 * internal section classes derive from ConfigFileSection and implement those interfaces. GetValues
 * fills their auto-properties by pairing each short key with a colon-separated key, and SetValues
 * writes them back through the matching Set helpers under the same two names. ClassFactory and
 * ConfigFileSection decide which object CreateRequired returns and when GetValues or SetValues
 * runs.
 */
namespace ZenreTix.Configuration
{
    using System.Collections.Specialized;
	using System.Configuration;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.DependencyInjection;
    using ZenreTix.Diagnostics;
    using ZenreTix.Factory;
	using ZenreTix.IO;
    using File;

	public static partial class ConfigFile
	{
		public static partial class Diagnostics
		{
            /// <summary>
            /// Diagnostics settings forward to IDiagnosticsConfiguration without caching. Reading
            /// two properties in a row makes two separate CreateRequired calls. A caller that needs
            /// several values taken from one object can resolve the interface once and read every
            /// value from it.
            /// </summary>
            public static bool EnableScaffolding { 
                get {
                    // The lookup runs inside the getter, at the moment of each read. Whatever
                    // CreateRequired does when it cannot supply the interface therefore happens
                    // here, on first use of the property, not when the class is loaded.
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().EnableScaffolding;
                }
                set {
                    // The setter assigns to the object that this particular CreateRequired call
                    // returns. A later get sees the new value only if its own CreateRequired call
                    // yields that same object, or one that shares its state.
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().EnableScaffolding = value;
                }
            }
            public static bool LogLongQueries { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogLongQueries;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogLongQueries = value;
                }
            }
            public static bool LogLongQueriesToPlugins { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogLongQueriesToPlugins;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogLongQueriesToPlugins = value;
                }
            }
            /// <summary>
            /// LongQueryThreshold, LongNonQueryThreshold and LongQueryRows are plain ints forwarded
            /// without range checks. Zero, negative or very large values reach the configuration
            /// object unchanged.
            /// </summary>
            public static int LongQueryThreshold { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LongQueryThreshold;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LongQueryThreshold = value;
                }
            }
            public static int LongNonQueryThreshold { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LongNonQueryThreshold;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LongNonQueryThreshold = value;
                }
            }
            public static int LongQueryRows { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LongQueryRows;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LongQueryRows = value;
                }
            }
            public static bool LogLongQueriesAsXML { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogLongQueriesAsXML;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogLongQueriesAsXML = value;
                }
            }
            public static bool EnableStackTracing { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().EnableStackTracing;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().EnableStackTracing = value;
                }
            }
            public static bool CheckBrowserVersion { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().CheckBrowserVersion;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().CheckBrowserVersion = value;
                }
            }
            public static bool LogServiceCalls { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogServiceCalls;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogServiceCalls = value;
                }
            }
            /// <summary>
            /// LoggedServices is a single string passed through as it is. This property does no
            /// splitting, trimming or matching, so any format the string follows is enforced
            /// elsewhere, if at all.
            /// </summary>
            public static string LoggedServices { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LoggedServices;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LoggedServices = value;
                }
            }
            public static bool LogMail { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogMail;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogMail = value;
                }
            }
            /// <summary>
            /// LogMailFolder is forwarded without any check that the folder exists or that the path
            /// is well formed.
            /// </summary>
            public static string LogMailFolder { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogMailFolder;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogMailFolder = value;
                }
            }
            public static bool LogTimes { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogTimes;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().LogTimes = value;
                }
            }
            public static bool EnableResourceTracer { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().EnableResourceTracer;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().EnableResourceTracer = value;
                }
            }
            /// <summary>
            /// UsageStatUrl, UserSyncUrl and AppInsightInstrumentationKey are plain strings. Null
            /// or empty values are accepted and returned exactly as the configuration object holds
            /// them.
            /// </summary>
            public static string UsageStatUrl { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().UsageStatUrl;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().UsageStatUrl = value;
                }
            }
            public static string UserSyncUrl { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().UserSyncUrl;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().UserSyncUrl = value;
                }
            }
            public static string AppInsightInstrumentationKey { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().AppInsightInstrumentationKey;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().AppInsightInstrumentationKey = value;
                }
            }
            public static bool ShowExceptionsFromBackend { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().ShowExceptionsFromBackend;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().ShowExceptionsFromBackend = value;
                }
            }
            public static bool EnableQAAttributes { 
                get {
                    return ClassFactory.CreateRequired<IDiagnosticsConfiguration>().EnableQAAttributes;
                }
                set {
                    ClassFactory.CreateRequired<IDiagnosticsConfiguration>().EnableQAAttributes = value;
                }
            }
		}

        /// <summary>
        /// Document storage settings, all forwarded to IDocumentsConfiguration. The relative and
        /// absolute path properties are independent of each other: nothing in this class combines a
        /// relative path with a base or derives one form from the other.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public static class Documents
		{
            /// <summary>
            /// The blob container URI is a plain string, with no parsing or validation as a Uri at
            /// this level.
            /// </summary>
            public static string AzureBlobStorageContainerPrimaryUri { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().AzureBlobStorageContainerPrimaryUri;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().AzureBlobStorageContainerPrimaryUri = value;
                }
            }
            public static string ArchiveRelativePath { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchiveRelativePath;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchiveRelativePath = value;
                }
            }
            public static string TemplateRelativePath { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().TemplateRelativePath;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().TemplateRelativePath = value;
                }
            }
            public static string TemporaryRelativePath { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().TemporaryRelativePath;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().TemporaryRelativePath = value;
                }
            }
            /// <summary>
            /// ArchivePath and the numbered ArchivePath1 through ArchivePath10 are eleven separate
            /// properties. Nothing here links them, chooses among them or falls back from one to
            /// another.
            /// </summary>
            public static string ArchivePath { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath = value;
                }
            }
            public static string ArchivePath1 { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath1;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath1 = value;
                }
            }
            public static string ArchivePath2 { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath2;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath2 = value;
                }
            }
            public static string ArchivePath3 { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath3;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath3 = value;
                }
            }
            public static string ArchivePath4 { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath4;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath4 = value;
                }
            }
            public static string ArchivePath5 { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath5;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath5 = value;
                }
            }
            public static string ArchivePath6 { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath6;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath6 = value;
                }
            }
            public static string ArchivePath7 { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath7;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath7 = value;
                }
            }
            public static string ArchivePath8 { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath8;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath8 = value;
                }
            }
            public static string ArchivePath9 { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath9;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath9 = value;
                }
            }
            public static string ArchivePath10 { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath10;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePath10 = value;
                }
            }
            public static string TemplatePath { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().TemplatePath;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().TemplatePath = value;
                }
            }
            public static string TemporaryPath { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().TemporaryPath;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().TemporaryPath = value;
                }
            }
            /// <summary>
            /// ImpersonateUser is a flag kept apart from the ArchiveUser, ArchivePassword and
            /// ArchiveDomain strings below. This class sets or reads each of them on its own and
            /// ties none to another.
            /// </summary>
            public static bool ImpersonateUser { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ImpersonateUser;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ImpersonateUser = value;
                }
            }
            public static string ArchiveUser { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchiveUser;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchiveUser = value;
                }
            }
            public static string ArchivePassword { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePassword;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchivePassword = value;
                }
            }
            public static string ArchiveDomain { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchiveDomain;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().ArchiveDomain = value;
                }
            }
            /// <summary>
            /// BufferSize is forwarded unchecked, so a zero or negative value reaches the
            /// configuration object unchanged.
            /// </summary>
            public static int BufferSize { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().BufferSize;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().BufferSize = value;
                }
            }
            /// <summary>
            /// CanCreateDocumentTemplates is a bool forwarded like the others, and nothing in this
            /// class consults it.
            /// </summary>
            public static bool CanCreateDocumentTemplates { 
                get {
                    return ClassFactory.CreateRequired<IDocumentsConfiguration>().CanCreateDocumentTemplates;
                }
                set {
                    ClassFactory.CreateRequired<IDocumentsConfiguration>().CanCreateDocumentTemplates = value;
                }
            }
		}

        /// <summary>
        /// Download settings forward to IDownloadsConfiguration, which DownloadsSection below
        /// implements with the same two property names.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public static class Downloads
		{
            public static string WebToolVersion { 
                get {
                    return ClassFactory.CreateRequired<IDownloadsConfiguration>().WebToolVersion;
                }
                set {
                    ClassFactory.CreateRequired<IDownloadsConfiguration>().WebToolVersion = value;
                }
            }
            public static int ReportingInterval { 
                get {
                    return ClassFactory.CreateRequired<IDownloadsConfiguration>().ReportingInterval;
                }
                set {
                    ClassFactory.CreateRequired<IDownloadsConfiguration>().ReportingInterval = value;
                }
            }
		}

        /// <summary>
        /// Factory settings offer getters only. The collections cannot be replaced through this
        /// class, only read or changed through the objects that are returned.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class Factory
        {
            /// <summary>
            /// CustomFactories returns whichever NameValueCollection instance the
            /// IFactoryConfiguration object exposes at the time of the call.
            /// </summary>
            public static NameValueCollection CustomFactories { 
                get {
                    return ClassFactory.CreateRequired<IFactoryConfiguration>().CustomFactories;
                }
            }
            /// <summary>
            /// DynamicLoad follows the same pattern: one CreateRequired call per read, with no
            /// setter.
            /// </summary>
            public static NameValueCollection DynamicLoad { 
                get {
                    return ClassFactory.CreateRequired<IFactoryConfiguration>().DynamicLoad;
                }
            }
        }

        /// <summary>
        /// Feature toggle state is exposed read-only as a single NameValueCollection taken from
        /// IFeatureTogglesConfiguration.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class FeatureToggles
        {
            /// <summary>
            /// Each read of State resolves the interface again. Callers checking many toggles can
            /// keep the returned collection instead of reading the property repeatedly.
            /// </summary>
            public static NameValueCollection State { 
                get {
                    return ClassFactory.CreateRequired<IFeatureTogglesConfiguration>().State;
                }
            }
        }

        /// <summary>
        /// Globalization settings forward to IGlobalizationConfiguration, which
        /// GlobalizationSection below implements with the same three property names.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public static class Globalization
		{
            /// <summary>
            /// ApplicationCountryCode is a free string here, and the case and length are not
            /// checked. GlobalizationSection pairs it with "gb" when loading and saving.
            /// </summary>
            public static string ApplicationCountryCode { 
                get {
                    return ClassFactory.CreateRequired<IGlobalizationConfiguration>().ApplicationCountryCode;
                }
                set {
                    ClassFactory.CreateRequired<IGlobalizationConfiguration>().ApplicationCountryCode = value;
                }
            }
            public static bool UseApplicationCountryForPersons { 
                get {
                    return ClassFactory.CreateRequired<IGlobalizationConfiguration>().UseApplicationCountryForPersons;
                }
                set {
                    ClassFactory.CreateRequired<IGlobalizationConfiguration>().UseApplicationCountryForPersons = value;
                }
            }
            /// <summary>
            /// The name AllwaysUseGsmPhoneStyle is used as it stands in the interface member and in
            /// the short and colon-separated keys in GlobalizationSection. Renaming the property
            /// alone does not rename the stored keys.
            /// </summary>
            public static bool AllwaysUseGsmPhoneStyle { 
                get {
                    return ClassFactory.CreateRequired<IGlobalizationConfiguration>().AllwaysUseGsmPhoneStyle;
                }
                set {
                    ClassFactory.CreateRequired<IGlobalizationConfiguration>().AllwaysUseGsmPhoneStyle = value;
                }
            }
		}

        /// <summary>
        /// reCAPTCHA settings forward to IGoogleRecaptchaConfiguration, which
        /// GoogleRecaptchaSection below implements.
        /// </summary>
        [ExcludeFromCodeCoverage]
		public static class GoogleRecaptcha
		{
            /// <summary>
            /// VerificationUrl is forwarded as a string. The value literal in
            /// GoogleRecaptchaSection appears in both GetValues and SetValues.
            /// </summary>
            public static string VerificationUrl { 
                get {
                    return ClassFactory.CreateRequired<IGoogleRecaptchaConfiguration>().VerificationUrl;
                }
                set {
                    ClassFactory.CreateRequired<IGoogleRecaptchaConfiguration>().VerificationUrl = value;
                }
            }
            public static string SiteKey { 
                get {
                    return ClassFactory.CreateRequired<IGoogleRecaptchaConfiguration>().SiteKey;
                }
                set {
                    ClassFactory.CreateRequired<IGoogleRecaptchaConfiguration>().SiteKey = value;
                }
            }
            /// <summary>
            /// SiteKey and SecretKey are plain strings, forwarded without any change by this class.
            /// </summary>
            public static string SecretKey { 
                get {
                    return ClassFactory.CreateRequired<IGoogleRecaptchaConfiguration>().SecretKey;
                }
                set {
                    ClassFactory.CreateRequired<IGoogleRecaptchaConfiguration>().SecretKey = value;
                }
            }
		}

        /// <summary>
        /// Infrastructure settings forward to IInfrastructureConfiguration, which
        /// InfrastructureSection below implements.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class Infrastructure
        {
            public static string CustomerStateUrl { 
                get {
                    return ClassFactory.CreateRequired<IInfrastructureConfiguration>().CustomerStateUrl;
                }
                set {
                    ClassFactory.CreateRequired<IInfrastructureConfiguration>().CustomerStateUrl = value;
                }
            }
            /// <summary>
            /// IsDebugModeActivated is only forwarded here, and nothing in this class acts on it.
            /// </summary>
            public static bool IsDebugModeActivated { 
                get {
                    return ClassFactory.CreateRequired<IInfrastructureConfiguration>().IsDebugModeActivated;
                }
                set {
                    ClassFactory.CreateRequired<IInfrastructureConfiguration>().IsDebugModeActivated = value;
                }
            }
        }

        /// <summary>
        /// Connector settings forward to IIntellisyncConnectorConfiguration, which
        /// IntellisyncConnectorSection below implements with the same four names.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class IntellisyncConnector
		{
            /// <summary>
            /// SessionTimeout is an int forwarded unchecked. IntellisyncConnectorSection pairs it
            /// with 600 when loading and saving.
            /// </summary>
            public static int SessionTimeout { 
                get {
                    return ClassFactory.CreateRequired<IIntellisyncConnectorConfiguration>().SessionTimeout;
                }
                set {
                    ClassFactory.CreateRequired<IIntellisyncConnectorConfiguration>().SessionTimeout = value;
                }
            }
            /// <summary>
            /// The two URI properties are strings, not Uri values, so malformed text passes through
            /// this class unchanged.
            /// </summary>
            public static string IntellisyncConnectorUri { 
                get {
                    return ClassFactory.CreateRequired<IIntellisyncConnectorConfiguration>().IntellisyncConnectorUri;
                }
                set {
                    ClassFactory.CreateRequired<IIntellisyncConnectorConfiguration>().IntellisyncConnectorUri = value;
                }
            }
            public static bool EnableDiagnosticsWeb { 
                get {
                    return ClassFactory.CreateRequired<IIntellisyncConnectorConfiguration>().EnableDiagnosticsWeb;
                }
                set {
                    ClassFactory.CreateRequired<IIntellisyncConnectorConfiguration>().EnableDiagnosticsWeb = value;
                }
            }
            public static string DiagnosticsWebUri { 
                get {
                    return ClassFactory.CreateRequired<IIntellisyncConnectorConfiguration>().DiagnosticsWebUri;
                }
                set {
                    ClassFactory.CreateRequired<IIntellisyncConnectorConfiguration>().DiagnosticsWebUri = value;
                }
            }
		}

        [ExcludeFromCodeCoverage]
        public static partial class Messaging
        {
            /// <summary>
            /// MessagingSoAuthentication and MessagingSoUser forward to IMessagingConfiguration in
            /// the same way as the other groups, with one CreateRequired call per get or set.
            /// </summary>
            public static bool MessagingSoAuthentication { 
                get {
                    return ClassFactory.CreateRequired<IMessagingConfiguration>().MessagingSoAuthentication;
                }
                set {
                    ClassFactory.CreateRequired<IMessagingConfiguration>().MessagingSoAuthentication = value;
                }
            }
            public static string MessagingSoUser { 
                get {
                    return ClassFactory.CreateRequired<IMessagingConfiguration>().MessagingSoUser;
                }
                set {
                    ClassFactory.CreateRequired<IMessagingConfiguration>().MessagingSoUser = value;
                }
            }
        }

		/// <summary>
		/// Concrete IDownloadsConfiguration. Its values live in auto-properties that GetValues
		/// fills and SetValues persists, both overriding ConfigFileSection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		internal class DownloadsSection : ConfigFileSection, IDownloadsConfiguration
		{
            /// <summary>
            /// The "ZenreTix/Downloads" path passed to the base constructor pairs with the
            /// "ZenreTix:Downloads:..." keys in GetValues and SetValues. Moving the section means
            /// updating both forms.
            /// </summary>
            public DownloadsSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration)
                : base(serviceScopeFactory, configuration, "ZenreTix/Downloads")
			{
			}

			public override void GetValues()
			{
			    // Each value is looked up under two names: the short key inside the
			    // "ZenreTix/Downloads" section given to the base constructor, and a
			    // colon-separated key in the Microsoft.Extensions.Configuration hierarchy, where
			    // ':' is the level separator. Renaming a setting means changing both names here
			    // and in SetValues.
			    WebToolVersion = GetStringValue("WebToolVersion", "", false, null, "ZenreTix:Downloads:WebToolVersion");
			    // The 60 passed here reappears as the third argument of SetIntValue in SetValues.
			    // In this class every Get call's second argument equals its Set call's third, so a
			    // changed literal must be changed in both places.
			    ReportingInterval = GetIntValue("ReportingInterval", 60, "ZenreTix:Downloads:ReportingInterval");
			}

            /// <summary>
            /// Writes each auto-property back under the same short key and colon-separated key that
            /// GetValues read, in the same order, so a load followed by a save touches the same
            /// entries.
            /// </summary>
            public override void SetValues()
            {
                SetStringValue("WebToolVersion", WebToolVersion, "", "ZenreTix:Downloads:WebToolVersion");
                SetIntValue("ReportingInterval", ReportingInterval, 60, "ZenreTix:Downloads:ReportingInterval");
			}

			/// <summary>
			/// Plain auto-properties that hold whatever GetValues loaded or a caller last assigned.
			/// Assigning one does not call SetValues by itself.
			/// </summary>
			public string WebToolVersion { get; set; }
			public int ReportingInterval { get; set; }
		}

		/// <summary>
		/// Concrete IGlobalizationConfiguration, loaded and saved through the ConfigFileSection
		/// helpers in the same way as DownloadsSection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		internal class GlobalizationSection : ConfigFileSection, IGlobalizationConfiguration
		{
            /// <summary>
            /// Section path "ZenreTix/Globalization", matching the colon keys below.
            /// </summary>
            public GlobalizationSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration)
                : base(serviceScopeFactory, configuration, "ZenreTix/Globalization")
			{
			}

		    public override void GetValues()
		    {
		        // "gb" is passed as the second argument here and again to SetStringValue in
		        // SetValues. Keep the two literals identical.
		        ApplicationCountryCode = GetStringValue("ApplicationCountryCode", "gb", false, null, "ZenreTix:Globalization:ApplicationCountryCode");
		        // The bool reads pass null as the second argument, matching the null that
		        // SetBoolValue receives as its third. The two bool settings follow the same
		        // pattern.
		        UseApplicationCountryForPersons = GetBoolValue("UseApplicationCountryForPersons", null, "ZenreTix:Globalization:UseApplicationCountryForPersons");
		        AllwaysUseGsmPhoneStyle = GetBoolValue("AllwaysUseGsmPhoneStyle", null, "ZenreTix:Globalization:AllwaysUseGsmPhoneStyle");
		    }

		    /// <summary>
		    /// Saves the three values under the keys GetValues used. The short key and the
		    /// colon-separated key of each call must stay in step with GetValues.
		    /// </summary>
		    public override void SetValues()
            {
                SetStringValue("ApplicationCountryCode", ApplicationCountryCode, "gb", "ZenreTix:Globalization:ApplicationCountryCode");
                SetBoolValue("UseApplicationCountryForPersons", UseApplicationCountryForPersons, null, "ZenreTix:Globalization:UseApplicationCountryForPersons");
                SetBoolValue("AllwaysUseGsmPhoneStyle", AllwaysUseGsmPhoneStyle, null, "ZenreTix:Globalization:AllwaysUseGsmPhoneStyle");
            }

			/// <summary>
			/// Auto-properties backing the interface: each holds the loaded or most recently
			/// assigned value until SetValues runs.
			/// </summary>
			public string ApplicationCountryCode { get; set; }
			public bool UseApplicationCountryForPersons { get; set; }
			public bool AllwaysUseGsmPhoneStyle { get; set; }
		}

		/// <summary>
		/// Concrete IGoogleRecaptchaConfiguration with three string values, loaded and saved
		/// through the ConfigFileSection helpers.
		/// </summary>
		[ExcludeFromCodeCoverage]
		internal class GoogleRecaptchaSection : ConfigFileSection, IGoogleRecaptchaConfiguration
		{
            /// <summary>
            /// Section path "ZenreTix/GoogleRecaptcha", matching the colon keys below.
            /// </summary>
            public GoogleRecaptchaSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration)
                : base(serviceScopeFactory, configuration, "ZenreTix/GoogleRecaptcha")
			{
			}

			public override void GetValues()
			{
			    // The verification address literal is repeated in SetValues, and both copies must
			    // stay the same. SiteKey and SecretKey pair with an empty string in both methods.
			    VerificationUrl = GetStringValue("VerificationUrl", "https://www.google.com/recaptcha/api/siteverify", false, null, "ZenreTix:GoogleRecaptcha:VerificationUrl");
			    SiteKey = GetStringValue("SiteKey", "", false, null, "ZenreTix:GoogleRecaptcha:SiteKey");
			    SecretKey = GetStringValue("SecretKey", "", false, null, "ZenreTix:GoogleRecaptcha:SecretKey");
			}

            /// <summary>
            /// Writes the three strings back under the same short and colon-separated names that
            /// GetValues reads.
            /// </summary>
            public override void SetValues()
            {
                SetStringValue("VerificationUrl", VerificationUrl, "https://www.google.com/recaptcha/api/siteverify", "ZenreTix:GoogleRecaptcha:VerificationUrl");
                SetStringValue("SiteKey", SiteKey, "", "ZenreTix:GoogleRecaptcha:SiteKey");
                SetStringValue("SecretKey", SecretKey, "", "ZenreTix:GoogleRecaptcha:SecretKey");
            }

			/// <summary>
			/// Auto-properties: an empty key remains an empty string and is not turned into null
			/// here.
			/// </summary>
			public string VerificationUrl { get; set; }
			public string SiteKey { get; set; }
			public string SecretKey { get; set; }
		}

		/// <summary>
		/// Concrete IInfrastructureConfiguration holding one string and one bool.
		/// </summary>
		[ExcludeFromCodeCoverage]
		internal class InfrastructureSection : ConfigFileSection, IInfrastructureConfiguration
		{
            /// <summary>
            /// Section path "ZenreTix/Infrastructure", matching the colon keys below.
            /// </summary>
            public InfrastructureSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration)
                : base(serviceScopeFactory, configuration, "ZenreTix/Infrastructure")
			{
			}

		    public override void GetValues()
		    {
		        // CustomerStateUrl uses a two-argument overload of GetStringValue. Unlike the
		        // other string reads, no value literal, false flag or null is passed; the second
		        // argument is the colon-separated key string itself.
		        CustomerStateUrl = GetStringValue("CustomerStateUrl", "ZenreTix:Infrastructure:CustomerStateUrl");
		        // The bool read follows the common pattern, with null as its second argument and
		        // the colon-separated key last.
		        IsDebugModeActivated = GetBoolValue("IsDebugModeActivated", null, "ZenreTix:Infrastructure:IsDebugModeActivated");
		    }

		    public override void SetValues()
            {
                // SetStringValue is likewise called in its three-argument form, mirroring the
                // two-argument read in GetValues.
                SetStringValue("CustomerStateUrl", CustomerStateUrl, "ZenreTix:Infrastructure:CustomerStateUrl");
                SetBoolValue("IsDebugModeActivated", IsDebugModeActivated, null, "ZenreTix:Infrastructure:IsDebugModeActivated");
            }

			/// <summary>
			/// Auto-properties filled by GetValues and written by SetValues, holding no other
			/// state.
			/// </summary>
			public string CustomerStateUrl { get; set; }
			public bool IsDebugModeActivated { get; set; }
		}

        /// <summary>
        /// Concrete IIntellisyncConnectorConfiguration holding an int, two URI strings and a bool.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class IntellisyncConnectorSection : ConfigFileSection, IIntellisyncConnectorConfiguration
		{
            /// <summary>
            /// Section path "ZenreTix/IntellisyncConnector", matching the colon keys below.
            /// </summary>
            public IntellisyncConnectorSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration)
                : base(serviceScopeFactory, configuration, "ZenreTix/IntellisyncConnector")
			{
			}

			public override void GetValues()
			{
			    // 600 is passed here and again to SetIntValue in SetValues, and the two must
			    // match.
			    SessionTimeout = GetIntValue("SessionTimeout", 600, "ZenreTix:IntellisyncConnector:SessionTimeout");
			    // The two URI strings pair with a '*' host on port 8000 for the connector and on
			    // port 8001 for the diagnostics web. Each of these literals is repeated in
			    // SetValues.
			    IntellisyncConnectorUri = GetStringValue("IntellisyncConnectorUri", "http://*:8000/", false, null, "ZenreTix:IntellisyncConnector:IntellisyncConnectorUri");
			    EnableDiagnosticsWeb = GetBoolValue("EnableDiagnosticsWeb", null, "ZenreTix:IntellisyncConnector:EnableDiagnosticsWeb");
			    DiagnosticsWebUri = GetStringValue("DiagnosticsWebUri", "http://*:8001/", false, null, "ZenreTix:IntellisyncConnector:DiagnosticsWebUri");
			}

            /// <summary>
            /// Saves all four values under the same short and colon-separated names, in the order
            /// GetValues reads them.
            /// </summary>
            public override void SetValues()
            {
                SetIntValue("SessionTimeout", SessionTimeout, 600, "ZenreTix:IntellisyncConnector:SessionTimeout");
                SetStringValue("IntellisyncConnectorUri", IntellisyncConnectorUri, "http://*:8000/", "ZenreTix:IntellisyncConnector:IntellisyncConnectorUri");
                SetBoolValue("EnableDiagnosticsWeb", EnableDiagnosticsWeb, null, "ZenreTix:IntellisyncConnector:EnableDiagnosticsWeb");
                SetStringValue("DiagnosticsWebUri", DiagnosticsWebUri, "http://*:8001/", "ZenreTix:IntellisyncConnector:DiagnosticsWebUri");
            }

            /// <summary>
            /// Auto-properties: nothing here checks SessionTimeout's range or the format of either
            /// URI string.
            /// </summary>
            public int SessionTimeout { get; set; }
            public string IntellisyncConnectorUri { get; set; }
            public bool EnableDiagnosticsWeb { get; set; }
            public string DiagnosticsWebUri { get; set; }
		}
	}
}
