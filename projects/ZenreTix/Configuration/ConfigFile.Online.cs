using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using ZenreTix.Factory;

namespace ZenreTix.Configuration;

public static partial class ConfigFile
{
    /// <summary>
    /// Options class bound from the "Online" section; the URL and name properties fall back to
    /// computed defaults when they are not set.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class OnlineConfiguration : IValidatableObject
        {
            public const string SectionName = "Online";

            /// <summary>
            /// Allow Zenretix's internal processes to make outgoing calls to the Online backend APIs.
            /// </summary>
            public bool EnableOnline { get; set; }

            /// <summary>
            /// Context Identifier from Online License
            /// </summary>
            public string? ContextIdentifier { get; set; }

            /// <summary>
            /// Which Zenretix Online environment are we connecting to?
            /// </summary>
            public OnlineEnvironment Environment { get; set; } = OnlineEnvironment.Development;

            /// <summary>
            /// Both principal names come from Environment, so changing Environment changes them
            /// too.
            /// </summary>
            public string FilesetPrincipleName => GetPrincipalName("fileset");
            public string OnlinePrincipleName => GetPrincipalName("online");

            /// <summary>
            /// Signing Key from the Marketplace Listing
            /// </summary>
            public string? OnlineFilesetSigningKey { get; set; }

            private string? _baseUrl;

            /// <summary>
            /// Base URL for Zenretix Online
            /// </summary>
            [Url]
            public string BaseUrl
            {
                // An explicit BaseUrl wins; otherwise the URL is chosen by Environment, and an
                // unknown Environment throws.
                get => _baseUrl ?? DefaultBaseUrl;
                set => _baseUrl = value;
            }

            private string? _publicApiUrl;

            /// <summary>
            /// Base URL for Zenretix Online Public API
            /// </summary>
            [Url]
            public string PublicApiUrl
            {
                get => _publicApiUrl ?? BaseUrl + "Api/";
                set => _publicApiUrl = value;
            }

            private string? _localServiceProxyUrl;

            /// <summary>
            /// URL for the local service proxy server. The default names the loopback address, since the
            /// .NET Framework's [Url] check refuses a host without a dot, such as localhost.
            /// </summary>
            [Url]
            public string LocalServiceProxyUrl
            {
                get => _localServiceProxyUrl ?? "http://127.0.0.1:5123";
                set => _localServiceProxyUrl = value;
            }

            private string? _semanticVersion;

            /// <summary>
            /// Version of this Zenretix Server / Backend / Bin. Defaults to BuildInfo.SemanticVersion.
            /// </summary>
            public string SemanticVersion
            {
                get => _semanticVersion ?? BuildInfo.SemanticVersion;
                set => _semanticVersion = value;
            }

            private string? _machineName;

            /// <summary>
            /// Name of the machine, as represented to Zenretix Online. Defaults to Environment.MachineName
            /// </summary>
            public string MachineName
            {
                // Falls back to the machine name of the current process when no value is set.
                get => _machineName ?? System.Environment.MachineName;
                set => _machineName = value;
            }

            /// <summary>
            /// How often to poll for configuration updates
            /// </summary>
            public int ConfigPollingInterval { get; set; }

            /// <summary>
            /// Disable configuration polling in local environments where you don't want to see changes made by the Marketplace
            /// </summary>
            public bool ConfigPollingDisabled { get; set; }

            /// <summary>
            /// Ignores the client configuration from the online service
            /// </summary>
            public bool IgnoreOnlineClientConfig { get; set; }
            public string? AmplitudeApiKey { get; set; }
            public string? UserflowApiKey { get; set; }
            public string? UserflowToken { get; set; }

            /// <summary>
            /// Only the four listed environments have a URL; any other enum value throws
            /// InvalidOperationException with that value's name.
            /// </summary>
            private string DefaultBaseUrl =>
                this.Environment switch
                {
                    OnlineEnvironment.Development => "https://dev.cloud.example/",
                    OnlineEnvironment.Stage => "https://stage.cloud.example/",
                    OnlineEnvironment.Production => "https://cloud.example/",
                    OnlineEnvironment.PreSod => "https://predev.cloud.example/",
                    _ => throw new InvalidOperationException(this.Environment.ToString()),
                };

            public TelemetryRoleName RoleName { get; set; } = TelemetryRoleName.UseProcessName;

            /// <summary>
            /// Development gets the "-sod" suffix, Production has none, and others use the
            /// lowercased enum name, for example Stage with "online" gives
            /// "spn:zenretix-online-stage".
            /// </summary>
            private string GetPrincipalName(string baseName)
            {
                return this.Environment switch
                {
                    OnlineEnvironment.Development => "spn:zenretix-" + baseName + "-sod",
                    OnlineEnvironment.Production => "spn:zenretix-" + baseName,
                    _ => "spn:zenretix-" + baseName + "-" + this.Environment.ToString().ToLowerInvariant(),
                };
            }

            /// <summary>
            /// The signing key and Userflow token are required only when EnableOnline is true; each
            /// missing one yields its own result.
            /// </summary>
            public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
            {
                if (EnableOnline)
                {
                    if (string.IsNullOrEmpty(OnlineFilesetSigningKey))
                    {
                        yield return new ValidationResult("OnlineFilesetSigningKey is required when EnableOnline is true", new[] { "OnlineFilesetSigningKey" });
                    }

                    if (string.IsNullOrEmpty(UserflowToken))
                    {
                        yield return new ValidationResult("UserflowToken is required when EnableOnline is true", new[] { "UserflowToken" });
                    }
                }
            }
        }

    /// <summary>
    /// Wraps the bound options and exposes only EnableOnline and ContextIdentifier, read once from
    /// configuration.Value at construction.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class OnlineSection : IOnlineConfiguration
    {
        public readonly OnlineConfiguration _configuration;

        public OnlineSection(IOptions<OnlineConfiguration> configuration)
        {
            _configuration = configuration.Value;
        }

        public bool EnableOnline => _configuration.EnableOnline;

        public string? ContextIdentifier => _configuration.ContextIdentifier;
    }

    /// <summary>
    /// Read-only facade with no setters, because OnlineSection exposes these values only for
    /// reading.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class Online
    {

        public static bool EnableOnline => ClassFactory.CreateRequired<IOnlineConfiguration>().EnableOnline;


        public  static string? ContextIdentifier => ClassFactory.CreateRequired<IOnlineConfiguration>().ContextIdentifier;
    }

}
