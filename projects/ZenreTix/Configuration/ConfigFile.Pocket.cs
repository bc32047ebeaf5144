/*
 * Carries the notification hub connection string and hub name between a configuration section and
 * static callers. PocketSection reads both strings in GetValues and writes them in SetValues, each
 * keyed by its property name. The static Pocket class forwards each get and set to
 * IPocketConfiguration from ClassFactory, resolving it on every access.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.Configuration.File;
using ZenreTix.Factory;

namespace ZenreTix.Configuration;

public static partial class ConfigFile
{
    /// <summary>
    /// Stores the notification hub connection string and hub name under "ZenreTix/Pocket", with
    /// legacy framework keys as fallback.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class PocketSection : ConfigFileSection, IPocketConfiguration
    {
        public PocketSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Pocket")
        {
        }
        
        // Auto properties
        public string? AzureNotificationHubConnectionString { get; set; }
        public string? AzureNotificationHubName { get; set; }

        /// <summary>
        /// Unlike the OidcLogin section, no defaultValue is passed here, so the string helper's own
        /// default applies when neither key gives a value.
        /// </summary>
        public override void GetValues()
        {
            AzureNotificationHubConnectionString = GetStringValue(nameof(AzureNotificationHubConnectionString), legacyKeyFramework: "ZenreTix:Pocket:AzureNotificationHubConnectionString");
            AzureNotificationHubName             = GetStringValue(nameof(AzureNotificationHubName), legacyKeyFramework: "ZenreTix:Pocket:AzureNotificationHubName");
        }

        /// <summary>
        /// Writes use the same legacy key names as GetValues, and the two lists must stay in step
        /// when a setting is added or renamed.
        /// </summary>
        public override void SetValues()
        {
            SetStringValue(nameof(AzureNotificationHubConnectionString), AzureNotificationHubConnectionString, legacyKeyFramework: "ZenreTix:Pocket:AzureNotificationHubConnectionString");
            SetStringValue(nameof(AzureNotificationHubName), AzureNotificationHubName, legacyKeyFramework: "ZenreTix:Pocket:AzureNotificationHubName");
        }
    }
    
    /// <summary>
    /// Each access resolves IPocketConfiguration again through ClassFactory; nothing is cached in
    /// this class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class Pocket
    {
        public static string? AzureNotificationHubConnectionString
        {
            get => ClassFactory.CreateRequired<IPocketConfiguration>().AzureNotificationHubConnectionString;
            set => ClassFactory.CreateRequired<IPocketConfiguration>().AzureNotificationHubConnectionString = value;
        }

        public static string? AzureNotificationHubName
        {
            get => ClassFactory.CreateRequired<IPocketConfiguration>().AzureNotificationHubName;
            set => ClassFactory.CreateRequired<IPocketConfiguration>().AzureNotificationHubName = value;
        }
    }

}
