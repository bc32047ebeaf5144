/*
 * Keeps a suspended flag and a download base URL in their configuration section and exposes them
 * statically. SuspendedSiteSection reads both in GetValues and writes both in SetValues, each with
 * a "ZenreTix:SuspendedSite:" legacy name and no default. The static SuspendedSite class forwards
 * every get and set to ISuspendedSiteConfiguration from ClassFactory, resolving it on each access.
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
    /// Suspended-site state under "ZenreTix/SuspendedSite"; the lowercase property names are also
    /// used as the stored key names.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class SuspendedSiteSection : ConfigFileSection, ISuspendedSiteConfiguration
    {
        public SuspendedSiteSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/SuspendedSite")
        {
        }
        
        // Auto properties
        public bool suspended { get; set; }
        public string? download_baseurl { get; set; }

        public override void GetValues()
        {
            // Renaming either property also changes the key it is read from and written to,
            // because nameof supplies the key while the legacy name is a fixed literal.
            suspended         = GetBoolValue(nameof(suspended), legacyKeyFramework: "ZenreTix:SuspendedSite:suspended");
            download_baseurl  = GetStringValue(nameof(download_baseurl), legacyKeyFramework: "ZenreTix:SuspendedSite:download_baseurl");
        }

        public override void SetValues()
        {
            SetBoolValue(nameof(suspended), suspended, legacyKeyFramework: "ZenreTix:SuspendedSite:suspended");
            SetStringValue(nameof(download_baseurl), download_baseurl, legacyKeyFramework: "ZenreTix:SuspendedSite:download_baseurl");
        }
    }
    
    [ExcludeFromCodeCoverage]
    public static class SuspendedSite
    {
        /// <summary>
        /// The lowercase names are public here as well, so callers write SuspendedSite.suspended
        /// and SuspendedSite.download_baseurl exactly as declared.
        /// </summary>
        public static bool suspended
        {
            get => ClassFactory.CreateRequired<ISuspendedSiteConfiguration>().suspended;
            set => ClassFactory.CreateRequired<ISuspendedSiteConfiguration>().suspended = value;
        }

        public static string? download_baseurl
        {
            get => ClassFactory.CreateRequired<ISuspendedSiteConfiguration>().download_baseurl;
            set => ClassFactory.CreateRequired<ISuspendedSiteConfiguration>().download_baseurl = value;
        }
    }

}
