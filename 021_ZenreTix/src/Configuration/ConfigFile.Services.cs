using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.Configuration.File;
using ZenreTix.Factory;

namespace ZenreTix.Configuration;

public static partial class ConfigFile
{
    /// <summary>
    /// Holds the remote service base URL and application token under "ZenreTix/Services".
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class ServicesSection : ConfigFileSection, IServicesConfiguration
    {
        public ServicesSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Services")
        {
        }
        
        
        // Auto properties
        public string? RemoteBaseURL { get; set; }
        public string? ApplicationToken { get; set; }

        /// <summary>
        /// Each key falls back to its "ZenreTix:Services:" legacy name, and no default is supplied.
        /// </summary>
        public override void GetValues()
        {
            RemoteBaseURL    = GetStringValue(nameof(RemoteBaseURL), legacyKeyFramework: "ZenreTix:Services:RemoteBaseURL");
            ApplicationToken = GetStringValue(nameof(ApplicationToken), legacyKeyFramework: "ZenreTix:Services:ApplicationToken");
        }

        public override void SetValues()
        {
            SetStringValue(nameof(RemoteBaseURL), RemoteBaseURL, legacyKeyFramework: "ZenreTix:Services:RemoteBaseURL");
            SetStringValue(nameof(ApplicationToken), ApplicationToken, legacyKeyFramework: "ZenreTix:Services:ApplicationToken");
        }
    }
    
    /// <summary>
    /// Facade that resolves IServicesConfiguration on every access.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class Services
    {
        public static string? RemoteBaseURL
        {
            get => ClassFactory.CreateRequired<IServicesConfiguration>().RemoteBaseURL;
            set => ClassFactory.CreateRequired<IServicesConfiguration>().RemoteBaseURL = value;
        }

        public static string? ApplicationToken
        {
            get => ClassFactory.CreateRequired<IServicesConfiguration>().ApplicationToken;
            set => ClassFactory.CreateRequired<IServicesConfiguration>().ApplicationToken = value;
        }
    }

}
