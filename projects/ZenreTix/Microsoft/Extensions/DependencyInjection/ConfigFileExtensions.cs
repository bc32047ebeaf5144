/*
 * Fills a service collection with the program's configuration. It keeps or adds the given
 * IConfiguration, binds the "Online" section to OnlineConfiguration options with data-annotation
 * checks, and maps each configuration interface to its section class. Some sections are registered
 * as singletons and others through AddDatabaseScoped, so changing how a section is registered
 * changes how widely one instance is shared. It returns the same collection so that callers can
 * chain further registrations.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;
using static ZenreTix.Configuration.ConfigFile;
using static ZenreTix.Configuration.ConfigFile.Data;
using static ZenreTix.Configuration.ConfigFile.Mail;
using static ZenreTix.Configuration.ConfigFile.Security;

namespace Microsoft.Extensions.DependencyInjection;

/// <summary>
/// Code coverage tools leave this class out of their reports.
/// </summary>
[ExcludeFromCodeCoverage]
static class ConfigFileExtensions
{
	/// <summary>
	/// Must run before the container is built, because the section types are resolved later from
	/// what is registered here. Calling it twice adds each AddSingleton mapping twice, and the
	/// container then returns the last one when a single service is requested.
	/// </summary>
	public static IServiceCollection AddConfigFile(this IServiceCollection services, IConfiguration configuration)
	{
		// The sections read the configuration given here; a host that registered its own keeps it.
		services.TryAddSingleton(configuration);

		// The data-annotation checks on OnlineConfiguration run when the options value is first
		// read, not at registration. A bad "Online" section therefore surfaces as an
		// OptionsValidationException at that point.
		services.AddOptions<OnlineConfiguration>()
			.Bind(configuration.GetSection("Online"))
			.ValidateDataAnnotations();

		// A singleton is built once per container and shared by every scope, so these sections
		// keep the same instance for the whole lifetime of the host.
		services.AddSingleton<IOnlineConfiguration, OnlineSection>();
		services.AddSingleton<IDiagnosticsConfiguration, DiagnosticsSection>();

		// The security, mail and most of the later sections go through AddDatabaseScoped rather
		// than AddSingleton. Moving a section between the two changes which instance its callers
		// share.
		services.AddDatabaseScoped<ISecurityCryptographyConfiguration, CryptographySection>();
		services.AddDatabaseScoped<ISecuritySentryConfiguration, SentrySection>();
		services.AddDatabaseScoped<ISecurityActiveDirectoryCredentialPluginConfiguration, ActiveDirectoryCredentialPluginSection>();
		services.AddDatabaseScoped<ISecuritySoPasswordCredentialPluginConfiguration, SoPasswordCredentialPluginSection>();

		services.AddDatabaseScoped<IMailComponentConfiguration, ComponentSection>();

		// Session settings stay a singleton, while the other Data sections that follow go through
		// AddDatabaseScoped.
		services.AddSingleton<IDataSessionConfiguration, SessionSection>();
		services.AddDatabaseScoped<IDataDatabaseConfiguration, DatabaseSection>();
		services.AddDatabaseScoped<IDataExplicitConfiguration, ExplicitSection>();
		services.AddDatabaseScoped<IDataImplicitAnonymousConfiguration, ImplicitAnonymousSection>();

		services.AddSingleton<IFactoryConfiguration, FactorySection>();
		services.AddDatabaseScoped<IFeatureTogglesConfiguration, FeatureTogglesSection>();
		services.AddDatabaseScoped<ITestEnvironmentConfiguration, TestEnvironmentSection>();
		services.AddDatabaseScoped<IGlobalizationConfiguration, GlobalizationSection>();
		services.AddSingleton<ISoFormsAuthenticationConfiguration, SoFormsAuthenticationSection>();
		services.AddSingleton<IOidcLoginConfiguration, OidcLoginSection>();
		services.AddSingleton<ISubClientsConfiguration, SubClientsSection>();

		services.AddDatabaseScoped<IClientConfigurationProviderConfiguration, ClientConfigurationProviderSection>();
		services.AddDatabaseScoped<ICssSpriteConfiguration, CssSpriteSection>();
		services.AddSingleton<IThreadingConfiguration, ThreadingSection>();
		services.AddDatabaseScoped<IDownloadsConfiguration, DownloadsSection>();
		services.AddDatabaseScoped<IClientConfiguration, ClientSection>();
		services.AddDatabaseScoped<ISuspendedSiteConfiguration, SuspendedSiteSection>();
		services.AddDatabaseScoped<IDocumentsConfiguration, DocumentsSection>();
		services.AddDatabaseScoped<ICloudConfiguration, CloudSection>();
		services.AddDatabaseScoped<IScriptingConfiguration, ScriptingSection>();
		services.AddSingleton<IServicesConfiguration, ServicesSection>();
		services.AddDatabaseScoped<IWebServicesConfiguration, WebServicesSection>();
		services.AddSingleton<ICustomProxyConfiguration, CustomProxySection>();
		services.AddDatabaseScoped<IMessagingConfiguration, MessagingSection>();
		services.AddDatabaseScoped<ISyncConfiguration, SyncSection>();
		services.AddDatabaseScoped<IBatchServiceConfiguration, BatchServiceSection>();
		services.AddDatabaseScoped<IReporterConfiguration, ReporterSection>();
		services.AddDatabaseScoped<IIntellisyncConnectorConfiguration, IntellisyncConnectorSection>();

		services.AddDatabaseScoped<ITimeZoneConfiguration, TimeZoneSection>();
		services.AddDatabaseScoped<IWebApiConfiguration, WebApiSection>();
		services.AddDatabaseScoped<IWebhooksConfiguration, WebhooksSection>();
		services.AddDatabaseScoped<IGoogleRecaptchaConfiguration, GoogleRecaptchaSection>();
		services.AddDatabaseScoped<IPocketConfiguration, PocketSection>();
		services.AddDatabaseScoped<ISuperIdConfiguration, SuperIdSection>();
		services.AddDatabaseScoped<ICustomerServiceConfiguration, CustomerServiceSection>();
		services.AddDatabaseScoped<IInfrastructureConfiguration, InfrastructureSection>();
		services.AddDatabaseScoped<IAccessGatewayConfiguration, AccessGatewaySection>();
		services.AddDatabaseScoped<ISmtpConfiguration, SmtpSection>();
		services.AddDatabaseScoped<ISoJavaScriptConfiguration, SoJavaScriptSection>();

		return services;
	}
}
