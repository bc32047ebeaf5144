/*
 * Declares, as nested members of the static partial class ConfigFile, one interface per
 * configuration section plus two enums, giving each setting a name and a CLR type. Nothing here
 * runs: implementing classes supply the property bodies, and because ConfigFile is partial, other
 * declarations can add to the same class. Most members pair a getter with a setter, so an
 * implementer must accept writes as well as reads, while a few sections expose get-only values or
 * collections. Renaming, retyping or removing a member changes the contract of every class that
 * implements that interface.
 */
namespace ZenreTix.Configuration
{
    /// <summary>
    /// The purpose of this static class is to save the stub building work done for the config-file refactoring so that
    /// it can be built in parallel with development.
    /// 
    /// How to work with it:
    /// 1. Move the definition of your Configuration Item from ConfigFile to here.
    /// 
    /// For example, HiddenVar -- easy peasy, it's a string 
    /// 
    ///     public static partial class ConfigFile
    ///     {
    ///         public interface IInfrastructureConfiguration
    ///         {
    ///             string CustomerStateUrl { set; }
    ///         }
    ///     }
    /// 
    /// but OnlineModeContextIdentifier needs an Environment enum
    /// 
    ///      public static partial class ConfigFile
    ///      {
    ///          public enum OnlineEnvironment { Development = 0, Stage = 1, Production = 2, PreSod = 3 };
    /// 
    ///          public interface IOnlineConfiguration
    ///          {
    ///              bool EnableOnline { get; set; }
    ///              string ContextIdentifier { get; set;}
    ///          }
    /// 	 }
    /// 
    /// 
    /// 2. Add a partial class to the ConfigFile/ConfigFileSection/specific.cs implementing your interface
    /// 
    /// For example, implementation of HiddenVar is
    /// 
    ///     public partial class ConfigFile
    ///     {
    ///         public partial class InfrastructureConfigurationSection : ConfigFileSection, IInfrastructureConfiguration
    ///         {
    ///             public string CustomerStateUrl
    ///             {
    ///                 get { return ConfigFile.GetConfig(key)["CustomerStateUrl"]; }
    ///                 set { ConfigFile.AddOverride(key, "CustomerStateUrl", value); }
    ///             }
    ///         }
    ///     }									
    /// 
    /// but the OnlineModeContextIdentifier code needs to convert from a defaulted string into a enum and back
    ///      
    ///     public partial class ConfigFile
    ///     {
    ///         public partial class OnlineConfigurationSection : ConfigFileSection, IOnlineConfiguration
    ///         {
    ///             public bool EnableOnline
    ///             {
    ///                 get { return Convert.ToBoolean(ConfigFile.GetConfig(key)["EnableOnline"]);  }
    ///                 set { ConfigFile.AddOverride(key, "EnableOnline", value.ToString()); }
    ///             }
    ///				
    ///             public string ContextIdentifier
    ///             {
    ///                 get { 
    ///                     string value = ConfigFile.GetConfig(key)["ContextIdentifier"];
    ///                     return (value != null) ? value : OnlineEnvironment.Development.ToString(); 
    ///                 }
    ///                 set { ConfigFile.AddOverride(key, "ContextIdentifier", value); }
    ///             }
    ///         }
    /// 	 }
    /// 
    ///
    /// </summary>
    public static partial class ConfigFile
    {

        #region Configuration for the Web Services Desktop Host

        /// <summary>
        /// Every member here has a getter and a setter. All are strings except ImpersonateUser and
        /// CanCreateDocumentTemplates, which are bool, and BufferSize, which is int, so any
        /// conversion from text to these types belongs to the implementer.
        /// </summary>
        public interface IDocumentsConfiguration
        {

            string AzureBlobStorageContainerPrimaryUri { get; set; }
            string ArchiveRelativePath { get; set; }
            string TemplateRelativePath { get; set; }
            string TemporaryRelativePath { get; set; }

            /// <summary>
            /// ArchivePath through ArchivePath10 are eleven separate properties rather than an
            /// indexed collection. Adding another archive path means adding a member here and to
            /// every implementing class, and code that visits all of them must name each one.
            /// </summary>
            string ArchivePath { get; set; }
            string ArchivePath1 { get; set; }
            string ArchivePath2 { get; set; }
            string ArchivePath3 { get; set; }
            string ArchivePath4 { get; set; }
            string ArchivePath5 { get; set; }
            string ArchivePath6 { get; set; }
            string ArchivePath7 { get; set; }
            string ArchivePath8 { get; set; }
            string ArchivePath9 { get; set; }
            string ArchivePath10 { get; set; }
            string TemplatePath { get; set; }
            string TemporaryPath { get; set; }

            bool ImpersonateUser { get; set; }
            string ArchiveUser { get; set; }

            string ArchivePassword { get; set; }
            string ArchiveDomain { get; set; }

            /// <summary>
            /// BufferSize is an int with no unit or range declared; an implementation that reads it
            /// from text decides what a missing or unparseable value turns into.
            /// </summary>
            int BufferSize { get; set; }

            bool CanCreateDocumentTemplates { get; set; }

        }

        #endregion

        #region Configuration for the Web Services Desktop Host
        /// <summary>
        /// Both settings are read-write; ReportingInterval is an int whose unit the contract does
        /// not state.
        /// </summary>
        public interface IDownloadsConfiguration
        {
            string WebToolVersion { get; set; }
            int ReportingInterval { get; set; }

        }
        #endregion

        #region Factory Handling 

        /// <summary>
        /// Both collections are get-only, so callers cannot replace them through this interface.
        /// With NameValueCollection, looking up an absent name yields null, and several values
        /// under one name come back comma-joined.
        /// </summary>
        public interface IFactoryConfiguration
        {
            System.Collections.Specialized.NameValueCollection CustomFactories { get; }
            System.Collections.Specialized.NameValueCollection DynamicLoad { get; }
        }

        #endregion

        #region Feature Toggles

        /// <summary>
        /// State is a single get-only name-to-value collection, so toggles are looked up by name at
        /// run time rather than declared as individual properties; an unknown name yields null from
        /// the NameValueCollection indexer.
        /// </summary>
        public interface IFeatureTogglesConfiguration
        {
            System.Collections.Specialized.NameValueCollection State { get; }
        }

        #endregion

        #region Globalization Section
        public interface IGlobalizationConfiguration
        {
            /// <summary>
            /// This is the country used for the <code>NumberTranslator</code> of the <code>RemoteProxyApplication</code> 
            /// </summary>
            string ApplicationCountryCode { get; set; }
            /// <summary>
            /// This property indicates whether the country or the application should be used for person PhoneNumberTranslators; 
            /// the default is <code>false</code> (application country should be used)
            /// </summary>
            bool UseApplicationCountryForPersons { get; set; }
            /// <summary>
            /// Gets or sets the AlwaysUseGsmPhoneStyle. If this property is set, the GsmPhoneStyle-property of the 
            /// NumberTranslator for the RemoteProxyApplication will always be set to true
            /// </summary>
            bool AllwaysUseGsmPhoneStyle { get; set; }
        }
        #endregion

        #region IGoogleRecaptchaConfiguration

        /// <summary>
        /// VerificationUrl, SiteKey and SecretKey are plain strings; the contract carries no URL or
        /// format check, so any validation lives in the implementation.
        /// </summary>
        public interface IGoogleRecaptchaConfiguration
        {
            string VerificationUrl { get; set; }
            string SiteKey { get; set; }
            string SecretKey { get; set; }

        }

        #endregion

        #region Infrastructure Section
        /// <summary>
        /// Both members are settable here, so an implementing section class must provide get and
        /// set for CustomerStateUrl and IsDebugModeActivated.
        /// </summary>
        public interface IInfrastructureConfiguration
        {

            string CustomerStateUrl { get; set; }
            bool IsDebugModeActivated { get; set; }

        }

        #endregion

        #region Intellisync Connector Section


        /// <summary>
        /// SessionTimeout is an int with no unit in the contract. EnableDiagnosticsWeb and
        /// DiagnosticsWebUri are separate members, so the interface does not tie use of the URI to
        /// the flag.
        /// </summary>
        public interface IIntellisyncConnectorConfiguration
        {
            int SessionTimeout { get; set; }

            string IntellisyncConnectorUri { get; set; }

            bool EnableDiagnosticsWeb { get; set; }

            string DiagnosticsWebUri { get; set; }
        }
        #endregion

        #region Mailcomponent configuration section
        /// <summary>
        /// NumberOfDaysToDownload is an int; the contract does not exclude zero or negative values.
        /// </summary>
        public interface IMailComponentConfiguration
        {
            int NumberOfDaysToDownload { get; set; }
            string Sender { get; set; }
            string Reader { get; set; }
        }
        #endregion

        #region Message Brokers Configurations

        /// <summary>
        /// The section mixes credentials as strings, addresses typed as System.Net.IPAddress, and
        /// ports and intervals as int. An implementation backed by text settings must therefore
        /// parse these types when reading and format them back when writing.
        /// </summary>
        public interface IMessagingConfiguration
        {
            bool MessagingSoAuthentication { get; set; }
            string MessagingSoUser { get; set; }
            string MessagingSoPassword { get; set; }

            /// <summary>
            /// Because these members are typed as IPAddress, a malformed address cannot be returned
            /// as-is; the implementer chooses a fallback, such as a default address.
            /// </summary>
            System.Net.IPAddress BrokerBroadcastAddress { get; set; }
            System.Net.IPAddress BrokerExternalListeningAddress { get; set; }
            System.Net.IPAddress BrokerInternalListeningAddress { get; set; }

            System.Net.IPAddress ClientBroadcastAddress { get; set; }
            System.Net.IPAddress ClientListeningAddress { get; set; }

            int BrokerBroadcastPort { get; set; }
            int BrokerExternalListeningPort { get; set; }
            int BrokerInternalListeningPort { get; set; }

            int ClientBroadcastPort { get; set; }
            /// <summary>
            /// ClientListeningPortStart and ClientListeningPortEnd are two independent ints;
            /// nothing in the contract makes Start no greater than End or keeps either within the 0
            /// to 65535 port range.
            /// </summary>
            int ClientListeningPortStart { get; set; }
            int ClientListeningPortEnd { get; set; }

            bool ClientAutoCreateBroker { get; set; }
            bool BrokerAutoAliveMessage { get; set; }
            bool ClientAutoAliveMessage { get; set; }

            /// <summary>
            /// Each alive-message interval is an int with no unit declared. Each sits beside its
            /// own Auto flag rather than being nullable, so a disabled feature still reports some
            /// interval value.
            /// </summary>
            int BrokerAutoAliveMessageInterval { get; set; }
            int ClientAutoAliveMessageInterval { get; set; }


        }
        #endregion

        #region unknown

        /// <summary>
        /// IsSSOEnabled is a bool kept apart from Authority, ClientId and UserNameClaim, so the
        /// contract allows those strings to be set while the flag is false, and the reverse.
        /// </summary>
        public interface IOidcLoginConfiguration
        {
            bool IsSSOEnabled { get; set; }
            string Authority { get; set; }
            string ClientId { get; set; }
            string UserNameClaim { get; set; }
        }

        #endregion

        #region Online section

        /// <summary>
        /// Each member carries an explicit number, so reordering members does not change stored or
        /// cast values. default(OnlineEnvironment) is Development because it is 0, and ToString on
        /// Stage gives "Stage", which Enum.Parse turns back into 1.
        /// </summary>
        public enum OnlineEnvironment { Development = 0, Stage = 1, Production = 2, PreSod = 3 };


        /// <summary>
        /// Both members are get-only here, so code holding only this interface can read
        /// EnableOnline and ContextIdentifier but cannot assign them.
        /// </summary>
        public interface IOnlineConfiguration
        {
            bool EnableOnline { get; }
            string ContextIdentifier { get; }
        }


        #endregion

        #region Pocket configuration
        public interface IPocketConfiguration
        {
            string AzureNotificationHubConnectionString { get; set; }
            string AzureNotificationHubName { get; set; }
        }
        #endregion

        #region Scripting

        /// <summary>
        /// EnableScripting, TimeoutLimit and MaxTimeouts are separate members; the ints carry no
        /// unit or lower bound in the contract.
        /// </summary>
        public interface IScriptingConfiguration
        {
            string ScriptPath { get; set; }

            bool EnableScripting { get; set; }
            int TimeoutLimit { get; set; }
            int MaxTimeouts { get; set; }
        }
        #endregion

        #region Security / Active Directory Credential Plugin Configuration

        /// <summary>
        /// PriorityInternalAssociate also appears, with the same name and type, in
        /// ISecuritySoPasswordCredentialPluginConfiguration. A class implementing both interfaces
        /// with one public property serves both with a single value, unless it uses explicit
        /// interface implementation.
        /// </summary>
        public interface ISecurityActiveDirectoryCredentialPluginConfiguration
        {
            string Domain { get; set; }
            string Container { get; set; }
            string User { get; set; }
            string Password { get; set; }
            bool DisableIntegration { get; set; }
            int PriorityInternalAssociate { get; set; }
        }
        #endregion

        #region Security / Cryptography Section

        /// <summary>
        /// SymmetricKey, SymmetricIV and SymmetricSecret are plain strings, so how their contents
        /// are encoded is settled between the implementer and its callers, not by this contract.
        /// </summary>
        public interface ISecurityCryptographyConfiguration
        {
            string SymmetricKey { get; set; }
            string SymmetricIV { get; set; }
            string SymmetricSecret { get; set; }
        }
        #endregion

        #region Security / Sentry Section
        public interface ISecuritySentryConfiguration
        {
            bool Ignore { get; set; }
        }
        #endregion

        #region Security / ZenreTix Password Credential Plugin Configuration

        /// <summary>
        /// The three Disable flags are independent bools, so any combination is expressible,
        /// including all three true.
        /// </summary>
        public interface ISecuritySoPasswordCredentialPluginConfiguration
        {
            bool DisableUseInternalAssociate { get; set; }
            bool DisableUseSystemAssociate { get; set; }
            bool DisableUseExternalAssociate { get; set; }
            int PriorityInternalAssociate { get; set; }
        }
        #endregion



        #region Services

        /// <summary>
        /// RemoteBaseURL also exists, with the same name and type, in IWebServicesConfiguration, so
        /// a class implementing both shares one value unless it implements them explicitly.
        /// DefaultMode is typed as ZenreTix.CRM.Services.ServiceMode, which ties this contract to
        /// that namespace.
        /// </summary>
        public interface IServicesConfiguration
        {
            string RemoteBaseURL { get; set; }
            string ApplicationToken { get; set; }
            ZenreTix.CRM.Services.ServiceMode DefaultMode { get; set; }
        }

        #endregion

        #region Smtp Section


        public interface ISmtpConfiguration
        {
            string TicketURI { get; set; }
            string MailingURI { get; set; }
            string SpfDomain { get; set; }
        }

        #endregion

        #region Soforms Authentication section

        /// <summary>
        /// Both members are get-only. That stops reassignment of IgnoreList and Pages, but not
        /// calls such as Add or Remove on whatever collection the getter returns.
        /// </summary>
        public interface ISoFormsAuthenticationConfiguration
        {
            System.Collections.Generic.List<string> IgnoreList { get; }
            System.Collections.Generic.Dictionary<string, string> Pages { get; }
        }


        #endregion

        #region SoJavaScript configuration section

        public interface ISoJavaScriptConfiguration
        {
            int ExecutionLimit { get; set; }
        }


        #endregion

        #region Subclient configuration section

        /// <summary>
        /// Clients is get-only like Pages above. The key comparer of the returned Dictionary is
        /// chosen by the implementation, so this contract does not fix whether client names are
        /// case-sensitive.
        /// </summary>
        public interface ISubClientsConfiguration
        {
            System.Collections.Generic.Dictionary<string, string> Clients
            {
                get;
            }

        }
        #endregion

        #region SuperIdConfiguration


        /// <summary>
        /// TenantId is an int while TenantKey and Environment are strings; Environment here is a
        /// plain string, not the OnlineEnvironment enum.
        /// </summary>
        public interface ISuperIdConfiguration
        {
            string Url { get; set; }
            string TenantKey { get; set; }
            int TenantId { get; set; }
            string Environment { get; set; }
        }

        #endregion

        #region SuspendedSite
        /// <summary>
        /// The lower-case, underscore member names are part of the contract, so implementing
        /// properties must be named exactly suspended and download_baseurl.
        /// </summary>
        public interface ISuspendedSiteConfiguration
        {
            bool suspended { get; set; }
            string download_baseurl { get; set; }
        }
        #endregion

        #region Sync Section

        /// <summary>
        /// These are two int expirations with no unit declared; the contract does not require the
        /// sliding value to be below the absolute one.
        /// </summary>
        public interface ISyncConfiguration
        {
            int SettingsSlidingExpiration { get; set; }
            int SettingsAbsoluteExpiration { get; set; }
        }


        #endregion

        #region Test Environment

        /// <summary>
        /// IsTestEnvironment and the Enable flags are independent bools, so the interface itself
        /// does not make any Enable flag depend on IsTestEnvironment.
        /// </summary>
        public interface ITestEnvironmentConfiguration
        {
            bool IsTestEnvironment { get; set; }

            bool EnablePocketNotifications { get; set; }

            bool EnableMailings { get; set; }
            bool EnableServiceSendMails { get; set; }

            bool EnableCRMScriptHttp { get; set; }

            bool EnableInbox { get; set; }

            bool EnableErpSync { get; set; }

            bool EnableQuoteConnector { get; set; }
        }
        #endregion

        #region Threading Section

        /// <summary>
        /// DisableMultithreading and ForceMultithreading can both be true under this contract.
        /// Which one wins, and how MaxParellalThreads applies, is decided by the implementation and
        /// its callers.
        /// </summary>
        public interface IThreadingConfiguration
        {
            int MaxParellalThreads { get; set; }
            bool DisableMultithreading { get; set; }
            bool ForceMultithreading { get; set; }
        }
        #endregion

        #region TimeZone configuration
        public interface ITimeZoneConfiguration
        {
            string ServiceUrl { get; set; }
        }
        #endregion


        #region WebApi Section

        /// <summary>
        /// There are three independent authorization flags plus CORSEnable and CORSOrigin; the
        /// origin string can be set while CORSEnable is false.
        /// </summary>
        public interface IWebApiConfiguration
        {
            bool AuthorizeWithUsername { get; set; }
            bool AuthorizeWithTicket { get; set; }
            bool AuthorizeWithImplicit { get; set; }
            bool CORSEnable { get; set; }
            string CORSOrigin { get; set; }
            bool Documentation { get; set; }
        }
        #endregion

        #region WebServices section

        public interface IWebServicesConfiguration
        {
            bool AllowWebServiceRequests { get; set; }
            bool WrapExceptions { get; set; }
            bool RemoveInvalidXMLText { get; set; }
            string RemoteBaseURL { get; set; }
        }

        #endregion

        #region Webhooks Section

        /// <summary>
        /// NumThreads and Timeout are ints with no unit or lower bound in the contract;
        /// RequireHttps and ValidateHttps are separate flags.
        /// </summary>
        public interface IWebhooksConfiguration
        {
            bool EnableWebhooks { get; set; }
            bool RequireHttps { get; set; }
            bool ValidateHttps { get; set; }
            int NumThreads { get; set; }
            int Timeout { get; set; }

        }
        #endregion

        #region Telemetry

        /// <summary>
        /// The values are explicit and not in declaration order: FilesetService is 0,
        /// BackgroundService 1, WebClient 2, ApiCluster 3, UseProcessName 4 and WebApi 5. So
        /// default(TelemetryRoleName) is FilesetService, and casting a stored 4 gives
        /// UseProcessName; a new member needs a number not yet used.
        /// </summary>
        public enum TelemetryRoleName { ApiCluster = 3, BackgroundService = 1, FilesetService = 0, WebClient = 2, WebApi = 5, UseProcessName = 4 }
        #endregion


    }
}
