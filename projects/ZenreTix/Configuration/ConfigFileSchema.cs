/*
 * Maps named settings between configuration sections and typed properties, and exposes some of
 * them through static forwarding classes. Each section class passes its section name to the
 * ConfigFileSection base. GetValues reads every setting into a property, and SetValues writes each
 * property back using the same setting name, default and colon-separated key. The static classes
 * AccessGateway, BatchService, Reporter, Client and ClientConfigurationProvider hold no state.
 * Each of their getters and setters asks ClassFactory.CreateRequired for the matching
 * configuration interface and forwards to it. Until a section's GetValues runs, its properties
 * hold the C# defaults of false, zero and null rather than the configured defaults.
 */
namespace ZenreTix.Configuration
{
    using System.Diagnostics.CodeAnalysis;
    using System.Net;

    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.DependencyInjection;

    using ZenreTix.Configuration.File;
    using ZenreTix.Factory;

    public static partial class ConfigFile
    {
        internal partial class WebServicesSection : ConfigFileSection, IWebServicesConfiguration
        {
            /// <summary>
            /// Writes the four web service settings back under their names. Each call carries the
            /// property value, a default where one is given, and the colon-separated key, the form
            /// IConfiguration uses for nested keys. So ZenreTix:WebServices:WrapExceptions names
            /// WrapExceptions inside WebServices inside ZenreTix.
            /// </summary>
            public override void SetValues()
            {
                // AllowWebServiceRequests and WrapExceptions both carry true as their default, so
                // a change to that default should be made wherever the same setting is read as
                // well.
                this.SetBoolValue("AllowWebServiceRequests", this.AllowWebServiceRequests, true, null, "ZenreTix:WebServices:AllowWebServiceRequests");
                this.SetBoolValue("WrapExceptions", this.WrapExceptions, true, null, "ZenreTix:WebServices:WrapExceptions");
                // Unlike the two lines above, no default literal is passed here; the call takes
                // only the name, the value, null and the key.
                this.SetBoolValue("RemoveInvalidXMLText", this.RemoveInvalidXMLText, null, "ZenreTix:WebServices:RemoveInvalidXMLText");
                // The default comes from a method call rather than a literal, so every write uses
                // whatever GetRemoteBaseURLDefaultValue returns at that moment.
                this.SetStringValue("RemoteBaseURL", this.RemoteBaseURL, this.GetRemoteBaseURLDefaultValue(), "ZenreTix:WebServices:RemoteBaseURL");
            }

            /// <summary>
            /// Plain auto-properties that hold whatever was last read or assigned; SetValues writes
            /// them out exactly as they stand.
            /// </summary>
            public bool AllowWebServiceRequests { get; set; }
            public bool WrapExceptions { get; set; }
            public bool RemoveInvalidXMLText { get; set; }
            public string RemoteBaseURL { get; set; }
        }

        /// <summary>
        /// Holds the messaging settings: an authentication switch with user and password strings,
        /// five IP addresses, six ports, three more switches and two intervals for broker and
        /// client. Each private address-default helper feeds both the GetIPAddressValue call and
        /// the matching SetIPAddressValue call, so an address default lives in one place. The port,
        /// switch and interval defaults are written as literals twice and must be kept equal by
        /// hand.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class MessagingSection : ConfigFileSection, IMessagingConfiguration
        {
            private IPAddress GetBrokerInternalListeningAddressDefaultValue()
            {
                return IPAddress.Loopback;
            }

            private IPAddress GetClientListeningAddressDefaultValue()
            {
                return IPAddress.Any;
            }

            private IPAddress GetClientBroadcastAddressDefaultValue()
            {
                return IPAddress.Loopback;
            }

            private IPAddress GetBrokerExternalListeningAddressDefaultValue()
            {
                return IPAddress.Any;
            }

            private IPAddress GetBrokerBroadcastAddressDefaultValue()
            {
                return IPAddress.Broadcast;
            }

            /// <summary>
            /// Passes ZenreTix/Messaging as the section name to the base; the keys used below spell
            /// the same path with colons.
            /// </summary>
            public MessagingSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Messaging")
            {
            }

            public override void GetValues()
            {
                // This switch is read with no default literal, only null and the key, while the
                // three later switches pass true.
                this.MessagingSoAuthentication = this.GetBoolValue("MessagingSoAuthentication", null, "ZenreTix:Messaging:MessagingSoAuthentication");
                // User and password are read by name and key alone, with no default argument.
                this.MessagingSoUser = this.GetStringValue("MessagingSoUser", "ZenreTix:Messaging:MessagingSoUser");
                this.MessagingSoPassword = this.GetStringValue("MessagingSoPassword", "ZenreTix:Messaging:MessagingSoPassword");
                // Each address default is obtained from its helper, so the same value is used
                // again in SetValues.
                this.BrokerBroadcastAddress = this.GetIPAddressValue("BrokerBroadcastAddress", this.GetBrokerBroadcastAddressDefaultValue(), "ZenreTix:Messaging:BrokerBroadcastAddress");
                this.BrokerExternalListeningAddress = this.GetIPAddressValue("BrokerExternalListeningAddress", this.GetBrokerExternalListeningAddressDefaultValue(), "ZenreTix:Messaging:BrokerExternalListeningAddress");
                this.BrokerInternalListeningAddress = this.GetIPAddressValue("BrokerInternalListeningAddress", this.GetBrokerInternalListeningAddressDefaultValue(), "ZenreTix:Messaging:BrokerInternalListeningAddress");
                this.ClientBroadcastAddress = this.GetIPAddressValue("ClientBroadcastAddress", this.GetClientBroadcastAddressDefaultValue(), "ZenreTix:Messaging:ClientBroadcastAddress");
                this.ClientListeningAddress = this.GetIPAddressValue("ClientListeningAddress", this.GetClientListeningAddressDefaultValue(), "ZenreTix:Messaging:ClientListeningAddress");
                // Broker broadcast and broker external listening share 19107 by default, while
                // broker internal listening and client broadcast share 19108. The client listening
                // range then starts at 19109, one above both.
                this.BrokerBroadcastPort = this.GetIntValue("BrokerBroadcastPort", 19107, "ZenreTix:Messaging:BrokerBroadcastPort");
                this.BrokerExternalListeningPort = this.GetIntValue("BrokerExternalListeningPort", 19107, "ZenreTix:Messaging:BrokerExternalListeningPort");
                this.BrokerInternalListeningPort = this.GetIntValue("BrokerInternalListeningPort", 19108, "ZenreTix:Messaging:BrokerInternalListeningPort");
                this.ClientBroadcastPort = this.GetIntValue("ClientBroadcastPort", 19108, "ZenreTix:Messaging:ClientBroadcastPort");
                // The two ends of the client listening range are separate settings, so keeping the
                // start at or below the end is left to whoever edits the configuration. The
                // defaults span 19109 to 19999, 891 ports counting both ends.
                this.ClientListeningPortStart = this.GetIntValue("ClientListeningPortStart", 19109, "ZenreTix:Messaging:ClientListeningPortStart");
                this.ClientListeningPortEnd = this.GetIntValue("ClientListeningPortEnd", 19999, "ZenreTix:Messaging:ClientListeningPortEnd");
                // All three automatic-behaviour switches default to true, so they are on unless
                // the configuration turns them off.
                this.ClientAutoCreateBroker = this.GetBoolValue("ClientAutoCreateBroker", true, null, "ZenreTix:Messaging:ClientAutoCreateBroker");
                this.BrokerAutoAliveMessage = this.GetBoolValue("BrokerAutoAliveMessage", true, null, "ZenreTix:Messaging:BrokerAutoAliveMessage");
                this.ClientAutoAliveMessage = this.GetBoolValue("ClientAutoAliveMessage", true, null, "ZenreTix:Messaging:ClientAutoAliveMessage");
                // Both alive-message intervals default to 60, in whatever unit the code using them
                // applies.
                this.BrokerAutoAliveMessageInterval = this.GetIntValue("BrokerAutoAliveMessageInterval", 60, "ZenreTix:Messaging:BrokerAutoAliveMessageInterval");
                this.ClientAutoAliveMessageInterval = this.GetIntValue("ClientAutoAliveMessageInterval", 60, "ZenreTix:Messaging:ClientAutoAliveMessageInterval");
            }

            /// <summary>
            /// Writes the properties back in the same order and with the same defaults as
            /// GetValues. The address defaults come from the same helper methods, so both
            /// directions stay matched.
            /// </summary>
            public override void SetValues()
            {
                // Uses the same default-free form as the matching read in GetValues.
                this.SetBoolValue("MessagingSoAuthentication", this.MessagingSoAuthentication, null, "ZenreTix:Messaging:MessagingSoAuthentication");
                this.SetStringValue("MessagingSoUser", this.MessagingSoUser, "ZenreTix:Messaging:MessagingSoUser");
                this.SetStringValue("MessagingSoPassword", this.MessagingSoPassword, "ZenreTix:Messaging:MessagingSoPassword");
                this.SetIPAddressValue("BrokerBroadcastAddress", this.BrokerBroadcastAddress, this.GetBrokerBroadcastAddressDefaultValue(), "ZenreTix:Messaging:BrokerBroadcastAddress");
                this.SetIPAddressValue("BrokerExternalListeningAddress", this.BrokerExternalListeningAddress, this.GetBrokerExternalListeningAddressDefaultValue(), "ZenreTix:Messaging:BrokerExternalListeningAddress");
                this.SetIPAddressValue("BrokerInternalListeningAddress", this.BrokerInternalListeningAddress, this.GetBrokerInternalListeningAddressDefaultValue(), "ZenreTix:Messaging:BrokerInternalListeningAddress");
                this.SetIPAddressValue("ClientBroadcastAddress", this.ClientBroadcastAddress, this.GetClientBroadcastAddressDefaultValue(), "ZenreTix:Messaging:ClientBroadcastAddress");
                this.SetIPAddressValue("ClientListeningAddress", this.ClientListeningAddress, this.GetClientListeningAddressDefaultValue(), "ZenreTix:Messaging:ClientListeningAddress");
                // These port literals repeat those in GetValues; changing one side without the
                // other makes reading and writing disagree on the default.
                this.SetIntValue("BrokerBroadcastPort", this.BrokerBroadcastPort, 19107, "ZenreTix:Messaging:BrokerBroadcastPort");
                this.SetIntValue("BrokerExternalListeningPort", this.BrokerExternalListeningPort, 19107, "ZenreTix:Messaging:BrokerExternalListeningPort");
                this.SetIntValue("BrokerInternalListeningPort", this.BrokerInternalListeningPort, 19108, "ZenreTix:Messaging:BrokerInternalListeningPort");
                this.SetIntValue("ClientBroadcastPort", this.ClientBroadcastPort, 19108, "ZenreTix:Messaging:ClientBroadcastPort");
                this.SetIntValue("ClientListeningPortStart", this.ClientListeningPortStart, 19109, "ZenreTix:Messaging:ClientListeningPortStart");
                this.SetIntValue("ClientListeningPortEnd", this.ClientListeningPortEnd, 19999, "ZenreTix:Messaging:ClientListeningPortEnd");
                // The true defaults here mirror the reads in GetValues.
                this.SetBoolValue("ClientAutoCreateBroker", this.ClientAutoCreateBroker, true, null, "ZenreTix:Messaging:ClientAutoCreateBroker");
                this.SetBoolValue("BrokerAutoAliveMessage", this.BrokerAutoAliveMessage, true, null, "ZenreTix:Messaging:BrokerAutoAliveMessage");
                this.SetBoolValue("ClientAutoAliveMessage", this.ClientAutoAliveMessage, true, null, "ZenreTix:Messaging:ClientAutoAliveMessage");
                this.SetIntValue("BrokerAutoAliveMessageInterval", this.BrokerAutoAliveMessageInterval, 60, "ZenreTix:Messaging:BrokerAutoAliveMessageInterval");
                this.SetIntValue("ClientAutoAliveMessageInterval", this.ClientAutoAliveMessageInterval, 60, "ZenreTix:Messaging:ClientAutoAliveMessageInterval");
            }

            /// <summary>
            /// Until GetValues has run, these properties hold C# defaults. An unread section
            /// therefore reports port 0 and null addresses rather than 19107 or 127.0.0.1.
            /// </summary>
            public bool MessagingSoAuthentication { get; set; }
            public string MessagingSoUser { get; set; }
            public string MessagingSoPassword { get; set; }
            public IPAddress BrokerBroadcastAddress { get; set; }
            public IPAddress BrokerExternalListeningAddress { get; set; }
            public IPAddress BrokerInternalListeningAddress { get; set; }
            public IPAddress ClientBroadcastAddress { get; set; }
            public IPAddress ClientListeningAddress { get; set; }
            public int BrokerBroadcastPort { get; set; }
            public int BrokerExternalListeningPort { get; set; }
            public int BrokerInternalListeningPort { get; set; }
            public int ClientBroadcastPort { get; set; }
            public int ClientListeningPortStart { get; set; }
            public int ClientListeningPortEnd { get; set; }
            public bool ClientAutoCreateBroker { get; set; }
            public bool BrokerAutoAliveMessage { get; set; }
            public bool ClientAutoAliveMessage { get; set; }
            public int BrokerAutoAliveMessageInterval { get; set; }
            public int ClientAutoAliveMessageInterval { get; set; }
        }

        /// <summary>
        /// Provides application settings from the configuration file
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class AccessGateway
        {
            /// <summary>
            /// Gets/Sets the URL for the access gateway service.
            /// </summary>
            public static string BaseUrl { get => ClassFactory.CreateRequired<IAccessGatewayConfiguration>().BaseUrl; set => ClassFactory.CreateRequired<IAccessGatewayConfiguration>().BaseUrl = value; }
        }

        /// <summary>
        /// Reads and writes the single BaseUrl setting of IAccessGatewayConfiguration, the
        /// interface that the static AccessGateway.BaseUrl asks ClassFactory for.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class AccessGatewaySection : ConfigFileSection, IAccessGatewayConfiguration
        {
            /// <summary>
            /// The section name passed here groups BaseUrl under ZenreTix/AccessGateway.
            /// </summary>
            public AccessGatewaySection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/AccessGateway")
            {
            }

            /// <summary>
            /// BaseUrl is read with a literal default followed by false and null, whose meaning is
            /// set by the base class's GetStringValue.
            /// </summary>
            public override void GetValues()
            {
                this.BaseUrl = this.GetStringValue("BaseUrl", "https://accessgateway.example", false, null, "ZenreTix:AccessGateway:BaseUrl");
            }

            /// <summary>
            /// Repeats the default used in GetValues, so both must change together.
            /// </summary>
            public override void SetValues()
            {
                this.SetStringValue("BaseUrl", this.BaseUrl, "https://accessgateway.example", "ZenreTix:AccessGateway:BaseUrl");
            }

            /// <summary>
            /// Holds the last value read or assigned; it stays null until GetValues runs.
            /// </summary>
            public string BaseUrl { get; set; }
        }

        /// <summary>
        /// Holds the batch service settings: a service name, task and CPU limits, timing values, a
        /// diagnostics address and two Reporter plug-in options. The static BatchService class
        /// forwards to these through IBatchServiceConfiguration.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class BatchServiceSection : ConfigFileSection, IBatchServiceConfiguration
        {
            /// <summary>
            /// The section name passed here groups the batch settings under ZenreTix/BatchService.
            /// </summary>
            public BatchServiceSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/BatchService")
            {
            }

            /// <summary>
            /// Reads the batch settings with their defaults. With nothing configured, this gives
            /// MaxTasks 4, CPUThreshold 80, PollingInterval 5 and TaskTimeout -1.
            /// </summary>
            public override void GetValues()
            {
                this.ServiceName = this.GetStringValue("ServiceName", "SoBatchService", false, null, "ZenreTix:BatchService:ServiceName");
                this.MaxTasks = this.GetIntValue("MaxTasks", 4, "ZenreTix:BatchService:MaxTasks");
                this.CPUThreshold = this.GetIntValue("CPUThreshold", 80, "ZenreTix:BatchService:CPUThreshold");
                this.PollingInterval = this.GetIntValue("PollingInterval", 5, "ZenreTix:BatchService:PollingInterval");
                // The default diagnostics address uses * in place of a host name, with port 8001.
                this.DiagnosticsWebUri = this.GetStringValue("DiagnosticsWebUri", "http://*:8001/", false, null, "ZenreTix:BatchService:DiagnosticsWebUri");
                // TaskTimeout is the only setting in this section with a negative default, so any
                // code that uses it has to allow for -1.
                this.TaskTimeout = this.GetIntValue("TaskTimeout", -1, "ZenreTix:BatchService:TaskTimeout");
                // RunTasksInProcess is read without a default literal, as is
                // ImpersonateReporterPlugin below.
                this.RunTasksInProcess = this.GetBoolValue("RunTasksInProcess", null, "ZenreTix:BatchService:RunTasksInProcess");
                // ReporterPath defaults to the empty string, not null.
                this.ReporterPath = this.GetStringValue("ReporterPath", string.Empty, false, null, "ZenreTix:BatchService:ReporterPath");
                this.ImpersonateReporterPlugin = this.GetBoolValue("ImpersonateReporterPlugin", null, "ZenreTix:BatchService:ImpersonateReporterPlugin");
            }

            /// <summary>
            /// Mirrors GetValues name for name and default for default; any default changed above
            /// has to be changed here too.
            /// </summary>
            public override void SetValues()
            {
                this.SetStringValue("ServiceName", this.ServiceName, "SoBatchService", "ZenreTix:BatchService:ServiceName");
                this.SetIntValue("MaxTasks", this.MaxTasks, 4, "ZenreTix:BatchService:MaxTasks");
                this.SetIntValue("CPUThreshold", this.CPUThreshold, 80, "ZenreTix:BatchService:CPUThreshold");
                this.SetIntValue("PollingInterval", this.PollingInterval, 5, "ZenreTix:BatchService:PollingInterval");
                this.SetStringValue("DiagnosticsWebUri", this.DiagnosticsWebUri, "http://*:8001/", "ZenreTix:BatchService:DiagnosticsWebUri");
                this.SetIntValue("TaskTimeout", this.TaskTimeout, -1, "ZenreTix:BatchService:TaskTimeout");
                this.SetBoolValue("RunTasksInProcess", this.RunTasksInProcess, null, "ZenreTix:BatchService:RunTasksInProcess");
                this.SetStringValue("ReporterPath", this.ReporterPath, string.Empty, "ZenreTix:BatchService:ReporterPath");
                this.SetBoolValue("ImpersonateReporterPlugin", this.ImpersonateReporterPlugin, null, "ZenreTix:BatchService:ImpersonateReporterPlugin");
            }

            /// <summary>
            /// Plain auto-properties; each is null, zero or false until GetValues assigns it.
            /// </summary>
            public string ServiceName { get; set; }
            public int MaxTasks { get; set; }
            public int CPUThreshold { get; set; }
            public int PollingInterval { get; set; }
            public string DiagnosticsWebUri { get; set; }
            public int TaskTimeout { get; set; }
            public bool RunTasksInProcess { get; set; }
            public string ReporterPath { get; set; }
            public bool ImpersonateReporterPlugin { get; set; }
        }

        /// <summary>
        /// Provides application settings from the configuration file
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class BatchService
        {
            /// <summary>
            /// Each property calls ClassFactory.CreateRequired on every get and every set, and
            /// nothing is cached in this class. An assignment is therefore seen by later reads only
            /// if the factory returns the same instance each time.
            /// </summary>
            public static string ServiceName { get => ClassFactory.CreateRequired<IBatchServiceConfiguration>().ServiceName; set => ClassFactory.CreateRequired<IBatchServiceConfiguration>().ServiceName = value; }
            public static int MaxTasks { get => ClassFactory.CreateRequired<IBatchServiceConfiguration>().MaxTasks; set => ClassFactory.CreateRequired<IBatchServiceConfiguration>().MaxTasks = value; }
            public static int CPUThreshold { get => ClassFactory.CreateRequired<IBatchServiceConfiguration>().CPUThreshold; set => ClassFactory.CreateRequired<IBatchServiceConfiguration>().CPUThreshold = value; }
            public static int PollingInterval { get => ClassFactory.CreateRequired<IBatchServiceConfiguration>().PollingInterval; set => ClassFactory.CreateRequired<IBatchServiceConfiguration>().PollingInterval = value; }
            public static string DiagnosticsWebUri { get => ClassFactory.CreateRequired<IBatchServiceConfiguration>().DiagnosticsWebUri; set => ClassFactory.CreateRequired<IBatchServiceConfiguration>().DiagnosticsWebUri = value; }
            /// <summary>
            /// Forwards TaskTimeout unchanged, so the -1 default from the section reaches callers
            /// as is.
            /// </summary>
            public static int TaskTimeout { get => ClassFactory.CreateRequired<IBatchServiceConfiguration>().TaskTimeout; set => ClassFactory.CreateRequired<IBatchServiceConfiguration>().TaskTimeout = value; }
            public static bool RunTasksInProcess { get => ClassFactory.CreateRequired<IBatchServiceConfiguration>().RunTasksInProcess; set => ClassFactory.CreateRequired<IBatchServiceConfiguration>().RunTasksInProcess = value; }
            /// <summary>
            /// The folder the Reporter batch plug-in looks in last for the Reporter executable.
            /// </summary>
            public static string ReporterPath { get => ClassFactory.CreateRequired<IBatchServiceConfiguration>().ReporterPath; set => ClassFactory.CreateRequired<IBatchServiceConfiguration>().ReporterPath = value; }
            /// <summary>
            /// Whether the Reporter batch plug-in starts Reporter as the documents archive user.
            /// </summary>
            public static bool ImpersonateReporterPlugin { get => ClassFactory.CreateRequired<IBatchServiceConfiguration>().ImpersonateReporterPlugin; set => ClassFactory.CreateRequired<IBatchServiceConfiguration>().ImpersonateReporterPlugin = value; }
        }

        /// <summary>
        /// Provides application settings from the configuration file
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class Reporter
        {
            /// <summary>
            /// The folder of the Reporter executable, relative to the application folder unless rooted.
            /// </summary>
            public static string ExePath { get => ClassFactory.CreateRequired<IReporterConfiguration>().ExePath; set => ClassFactory.CreateRequired<IReporterConfiguration>().ExePath = value; }
            /// <summary>
            /// The ODBC data source Reporter reads from; empty when none is given.
            /// </summary>
            public static string ODBC { get => ClassFactory.CreateRequired<IReporterConfiguration>().ODBC; set => ClassFactory.CreateRequired<IReporterConfiguration>().ODBC = value; }
        }

        /// <summary>
        /// Settings for the Reporter executable the Reporter batch plug-in starts.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal class ReporterSection : ConfigFileSection, IReporterConfiguration
        {
            /// <summary>
            /// ZenreTix/Reporter is the section name these two settings are grouped under.
            /// </summary>
            public ReporterSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Reporter")
            {
            }

            /// <summary>
            /// Both settings default to the empty string, so an unconfigured ODBC comes back as
            /// empty rather than null.
            /// </summary>
            public override void GetValues()
            {
                this.ExePath = this.GetStringValue("ExePath", string.Empty, false, null, "ZenreTix:Reporter:ExePath");
                this.ODBC = this.GetStringValue("ODBC", string.Empty, false, null, "ZenreTix:Reporter:ODBC");
            }

            /// <summary>
            /// Writes back with the same empty-string defaults as GetValues.
            /// </summary>
            public override void SetValues()
            {
                this.SetStringValue("ExePath", this.ExePath, string.Empty, "ZenreTix:Reporter:ExePath");
                this.SetStringValue("ODBC", this.ODBC, string.Empty, "ZenreTix:Reporter:ODBC");
            }

            /// <summary>
            /// Null until GetValues runs, and empty after it if nothing is configured.
            /// </summary>
            public string ExePath { get; set; }
            public string ODBC { get; set; }
        }

        /// <summary>
        /// Provides application settings from the configuration file
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class Client
        {
            /// <summary>
            /// Like the other static classes, every Client property resolves IClientConfiguration
            /// through ClassFactory on each access and reads or writes one member. No value is held
            /// here.
            /// </summary>
            public static string ApplicationName { get => ClassFactory.CreateRequired<IClientConfiguration>().ApplicationName; set => ClassFactory.CreateRequired<IClientConfiguration>().ApplicationName = value; }
            public static string ApplicationInstance { get => ClassFactory.CreateRequired<IClientConfiguration>().ApplicationInstance; set => ClassFactory.CreateRequired<IClientConfiguration>().ApplicationInstance = value; }
            public static string HelpFilesBaseUrl { get => ClassFactory.CreateRequired<IClientConfiguration>().HelpFilesBaseUrl; set => ClassFactory.CreateRequired<IClientConfiguration>().HelpFilesBaseUrl = value; }
            public static int ExportPageSize { get => ClassFactory.CreateRequired<IClientConfiguration>().ExportPageSize; set => ClassFactory.CreateRequired<IClientConfiguration>().ExportPageSize = value; }
            public static int ExportRowLimit { get => ClassFactory.CreateRequired<IClientConfiguration>().ExportRowLimit; set => ClassFactory.CreateRequired<IClientConfiguration>().ExportRowLimit = value; }
            public static int ExportBatchTaskThreshold { get => ClassFactory.CreateRequired<IClientConfiguration>().ExportBatchTaskThreshold; set => ClassFactory.CreateRequired<IClientConfiguration>().ExportBatchTaskThreshold = value; }
            public static string ApplicationTitle { get => ClassFactory.CreateRequired<IClientConfiguration>().ApplicationTitle; set => ClassFactory.CreateRequired<IClientConfiguration>().ApplicationTitle = value; }
            public static bool WebAppUsage { get => ClassFactory.CreateRequired<IClientConfiguration>().WebAppUsage; set => ClassFactory.CreateRequired<IClientConfiguration>().WebAppUsage = value; }
            public static string ClientCacheKey { get => ClassFactory.CreateRequired<IClientConfiguration>().ClientCacheKey; set => ClassFactory.CreateRequired<IClientConfiguration>().ClientCacheKey = value; }
            public static string UrlSchemeOverride { get => ClassFactory.CreateRequired<IClientConfiguration>().UrlSchemeOverride; set => ClassFactory.CreateRequired<IClientConfiguration>().UrlSchemeOverride = value; }
            public static string UrlHostOverride { get => ClassFactory.CreateRequired<IClientConfiguration>().UrlHostOverride; set => ClassFactory.CreateRequired<IClientConfiguration>().UrlHostOverride = value; }
            /// <summary>
            /// UrlPortOverride is an int, unlike the string scheme and host overrides beside it.
            /// </summary>
            public static int UrlPortOverride { get => ClassFactory.CreateRequired<IClientConfiguration>().UrlPortOverride; set => ClassFactory.CreateRequired<IClientConfiguration>().UrlPortOverride = value; }
            public static string GoogleImportDispatcher { get => ClassFactory.CreateRequired<IClientConfiguration>().GoogleImportDispatcher; set => ClassFactory.CreateRequired<IClientConfiguration>().GoogleImportDispatcher = value; }
            public static string GoogleImportClientId { get => ClassFactory.CreateRequired<IClientConfiguration>().GoogleImportClientId; set => ClassFactory.CreateRequired<IClientConfiguration>().GoogleImportClientId = value; }
            public static string GoogleImportClientSecret { get => ClassFactory.CreateRequired<IClientConfiguration>().GoogleImportClientSecret; set => ClassFactory.CreateRequired<IClientConfiguration>().GoogleImportClientSecret = value; }
            public static string MasterDcfConfigHashKeyFormat { get => ClassFactory.CreateRequired<IClientConfiguration>().MasterDcfConfigHashKeyFormat; set => ClassFactory.CreateRequired<IClientConfiguration>().MasterDcfConfigHashKeyFormat = value; }
            public static string NetServicesStatusUrl { get => ClassFactory.CreateRequired<IClientConfiguration>().NetServicesStatusUrl; set => ClassFactory.CreateRequired<IClientConfiguration>().NetServicesStatusUrl = value; }
            public static string NetServicesNextDate { get => ClassFactory.CreateRequired<IClientConfiguration>().NetServicesNextDate; set => ClassFactory.CreateRequired<IClientConfiguration>().NetServicesNextDate = value; }
            public static bool ShowWelcomeDialogs { get => ClassFactory.CreateRequired<IClientConfiguration>().ShowWelcomeDialogs; set => ClassFactory.CreateRequired<IClientConfiguration>().ShowWelcomeDialogs = value; }
            public static string WWW3Url { get => ClassFactory.CreateRequired<IClientConfiguration>().WWW3Url; set => ClassFactory.CreateRequired<IClientConfiguration>().WWW3Url = value; }
            public static int IdleTimeout { get => ClassFactory.CreateRequired<IClientConfiguration>().IdleTimeout; set => ClassFactory.CreateRequired<IClientConfiguration>().IdleTimeout = value; }
            public static int LiveUiPollingInterval { get => ClassFactory.CreateRequired<IClientConfiguration>().LiveUiPollingInterval; set => ClassFactory.CreateRequired<IClientConfiguration>().LiveUiPollingInterval = value; }
            public static int LiveUiEventLimit { get => ClassFactory.CreateRequired<IClientConfiguration>().LiveUiEventLimit; set => ClassFactory.CreateRequired<IClientConfiguration>().LiveUiEventLimit = value; }
            public static string SynchronizerSettingsUrl { get => ClassFactory.CreateRequired<IClientConfiguration>().SynchronizerSettingsUrl; set => ClassFactory.CreateRequired<IClientConfiguration>().SynchronizerSettingsUrl = value; }
            public static string HighchartsExportServiceUrl { get => ClassFactory.CreateRequired<IClientConfiguration>().HighchartsExportServiceUrl; set => ClassFactory.CreateRequired<IClientConfiguration>().HighchartsExportServiceUrl = value; }
            /// <summary>
            /// The last forwarded setting; like the rest, its value and default come from whatever
            /// implements IClientConfiguration.
            /// </summary>
            public static int DashboardTileTimeoutSeconds { get => ClassFactory.CreateRequired<IClientConfiguration>().DashboardTileTimeoutSeconds; set => ClassFactory.CreateRequired<IClientConfiguration>().DashboardTileTimeoutSeconds = value; }
        }

        /// <summary>
        /// Provides application settings from the configuration file
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class ClientConfigurationProvider
        {
            /// <summary>
            /// FilePath has only a getter, so it can be read but not assigned through this class.
            /// </summary>
            public static string FilePath { get => ClassFactory.CreateRequired<ConfigFile.IClientConfigurationProviderConfiguration>().FilePath; }
            /// <summary>
            /// These three switches can be both read and assigned, each access resolving the
            /// interface anew.
            /// </summary>
            public static bool CacheConfigurations { get => ClassFactory.CreateRequired<IClientConfigurationProviderConfiguration>().CacheConfigurations; set => ClassFactory.CreateRequired<IClientConfigurationProviderConfiguration>().CacheConfigurations = value; }
            public static bool CacheUserPreferences { get => ClassFactory.CreateRequired<IClientConfigurationProviderConfiguration>().CacheUserPreferences; set => ClassFactory.CreateRequired<IClientConfigurationProviderConfiguration>().CacheUserPreferences = value; }
            public static bool ValidateConfigurations { get => ClassFactory.CreateRequired<IClientConfigurationProviderConfiguration>().ValidateConfigurations; set => ClassFactory.CreateRequired<IClientConfigurationProviderConfiguration>().ValidateConfigurations = value; }
            /// <summary>
            /// CustomPaths also has no setter here; the list is obtained from the configuration
            /// object on every access.
            /// </summary>
            public static System.Collections.Generic.List<string> CustomPaths { get => ClassFactory.CreateRequired<IClientConfigurationProviderConfiguration>().CustomPaths; }
        }

        [ExcludeFromCodeCoverage]
        internal partial class CloudSection : ConfigFileSection, ICloudConfiguration
        {
            /// <summary>
            /// ZenreTix/Cloud is the section name for the cloud settings.
            /// </summary>
            public CloudSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Cloud")
            {
            }

            /// <summary>
            /// Reads most cloud strings by name and key alone, with no default argument. The two
            /// switches at the end default to false.
            /// </summary>
            public override void GetValues()
            {
                // Calls without the this. prefix reach the same instance methods as those with it.
                this.Provider = GetStringValue("Provider", "ZenreTix:Cloud:Provider");
                this.DispatcherUrl = this.GetStringValue("DispatcherUrl", "ZenreTix:Cloud:DispatcherUrl");
                this.CloudUrl = this.GetStringValue("CloudUrl", "ZenreTix:Cloud:CloudUrl");
                this.TenantId = GetStringValue("TenantId", "ZenreTix:Cloud:TenantId");
                this.TemplatePath = GetStringValue("TemplatePath", "ZenreTix:Cloud:TemplatePath");
                this.ArchivePath = GetStringValue("ArchivePath", "ZenreTix:Cloud:ArchivePath");
                this.DefaultCallbackUrl = GetStringValue("DefaultCallbackUrl", "ZenreTix:Cloud:DefaultCallbackUrl");
                this.DocumentContentType = GetStringValue("DocumentContentType", "ZenreTix:Cloud:DocumentContentType");
                this.SpreadSheetContentType = GetStringValue("SpreadSheetContentType", "ZenreTix:Cloud:SpreadSheetContentType");
                this.PresentationContentType = GetStringValue("PresentationContentType", "ZenreTix:Cloud:PresentationContentType");
                // Both switches default to false, so they are off unless configured.
                this.UseInheritedPermissions = GetBoolValue("UseInheritedPermissions", false, null, "ZenreTix:Cloud:UseInheritedPermissions");
                this.StoreAttachmentsInAzure = GetBoolValue("StoreAttachmentsInAzure", false, null, "ZenreTix:Cloud:StoreAttachmentsInAzure");
            }

            /// <summary>
            /// Writes the cloud settings back in the same order they are read, with the same false
            /// defaults for the two switches.
            /// </summary>
            public override void SetValues()
            {
                this.SetStringValue("Provider", Provider, "ZenreTix:Cloud:Provider");
                this.SetStringValue("DispatcherUrl", this.DispatcherUrl, "ZenreTix:Cloud:DispatcherUrl");
                this.SetStringValue("CloudUrl", this.CloudUrl, "ZenreTix:Cloud:CloudUrl");
                this.SetStringValue("TenantId", this.TenantId, "ZenreTix:Cloud:TenantId");
                this.SetStringValue("TemplatePath", TemplatePath, "ZenreTix:Cloud:TemplatePath");
                this.SetStringValue("ArchivePath", ArchivePath, "ZenreTix:Cloud:ArchivePath");
                this.SetStringValue("DefaultCallbackUrl", DefaultCallbackUrl, "ZenreTix:Cloud:DefaultCallbackUrl");
                this.SetStringValue("DocumentContentType", DocumentContentType, "ZenreTix:Cloud:DocumentContentType");
                this.SetStringValue("SpreadSheetContentType", SpreadSheetContentType, "ZenreTix:Cloud:SpreadSheetContentType");
                this.SetStringValue("PresentationContentType", PresentationContentType, "ZenreTix:Cloud:PresentationContentType");
                // The false defaults here have to match the ones in GetValues.
                this.SetBoolValue("UseInheritedPermissions", UseInheritedPermissions, false, null, "ZenreTix:Cloud:UseInheritedPermissions");
                this.SetBoolValue("StoreAttachmentsInAzure", StoreAttachmentsInAzure, false, null, "ZenreTix:Cloud:StoreAttachmentsInAzure");
            }

            /// <summary>
            /// Each string property stays null until GetValues assigns it.
            /// </summary>
            public string Provider { get; set; }
            public string DispatcherUrl { get; set; }
            public string CloudUrl { get; set; }
            public string TenantId { get; set; }
            public string TemplatePath { get; set; }
            public string ArchivePath { get; set; }
            public string DefaultCallbackUrl { get; set; }
            public string DocumentContentType { get; set; }
            public string SpreadSheetContentType { get; set; }
            public string PresentationContentType { get; set; }
            public bool UseInheritedPermissions { get; set; }
        }
    }
}
