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
        public ZenreTix.CRM.Services.ServiceMode DefaultMode { get; set; }

        /// <summary>
        /// Each key falls back to its "ZenreTix:Services:" legacy name, and no default is supplied.
        /// </summary>
        public override void GetValues()
        {
            RemoteBaseURL    = GetStringValue(nameof(RemoteBaseURL), legacyKeyFramework: "ZenreTix:Services:RemoteBaseURL");
            ApplicationToken = GetStringValue(nameof(ApplicationToken), legacyKeyFramework: "ZenreTix:Services:ApplicationToken");
            // A missing or unknown mode is Local: the application talks to the database itself.
            Enum.TryParse(GetStringValue(nameof(DefaultMode), legacyKeyFramework: "ZenreTix:Services:DefaultMode"), true, out ZenreTix.CRM.Services.ServiceMode mode);
            DefaultMode = mode;
        }

        public override void SetValues()
        {
            SetStringValue(nameof(RemoteBaseURL), RemoteBaseURL, legacyKeyFramework: "ZenreTix:Services:RemoteBaseURL");
            SetStringValue(nameof(ApplicationToken), ApplicationToken, legacyKeyFramework: "ZenreTix:Services:ApplicationToken");
            // Several names share one value, so the name in the file is kept while it means the same mode.
            Enum.TryParse(GetStringValue(nameof(DefaultMode), legacyKeyFramework: "ZenreTix:Services:DefaultMode"), true, out ZenreTix.CRM.Services.ServiceMode current);
            if (current != DefaultMode)
                SetStringValue(nameof(DefaultMode), DefaultMode.ToString(), legacyKeyFramework: "ZenreTix:Services:DefaultMode");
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

        public static ZenreTix.CRM.Services.ServiceMode DefaultMode
        {
            get => ClassFactory.CreateRequired<IServicesConfiguration>().DefaultMode;
            set => ClassFactory.CreateRequired<IServicesConfiguration>().DefaultMode = value;
        }
    }

}
