/*
 * Moves the identity tenant settings, a URL, a tenant key, a numeric tenant id and an environment
 * name, between their configuration section and static callers. SuperIdSection loads them in
 * GetValues and saves them in SetValues, each under its property name with a "ZenreTix:SuperId:"
 * legacy name. The static SuperId class forwards every get and set to ISuperIdConfiguration from
 * ClassFactory, resolving it on each access.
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
    /// Identity tenant settings under "ZenreTix/SuperId"; TenantId is an int while the other values
    /// are strings.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class SuperIdSection : ConfigFileSection, ISuperIdConfiguration
    {
        public SuperIdSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/SuperId")
        {
        }
        
        // Auto properties
        public string? Url { get; set; }
        public string? TenantKey { get; set; }
        public int TenantId { get; set; }
        /// <summary>
        /// Inside this class the property's name hides the System.Environment type, so any code
        /// added here that needs the system type must write System.Environment in full.
        /// </summary>
        public string? Environment { get; set; }

        public override void GetValues()
        {
            Url           = GetStringValue(nameof(Url), legacyKeyFramework: "ZenreTix:SuperId:Url");
            TenantKey     = GetStringValue(nameof(TenantKey), legacyKeyFramework: "ZenreTix:SuperId:TenantKey");
            // No defaultValue is passed, so an absent id takes the int helper's default rather
            // than a value chosen in this class.
            TenantId      = GetIntValue(nameof(TenantId), legacyKeyFramework: "ZenreTix:SuperId:TenantId");
            Environment   = GetStringValue(nameof(Environment), legacyKeyFramework: "ZenreTix:SuperId:Environment");
        }

        /// <summary>
        /// Keys and legacy names must match GetValues one for one, because these two methods are
        /// the only place each property is tied to its keys.
        /// </summary>
        public override void SetValues()
        {
            SetStringValue(nameof(Url), Url, legacyKeyFramework: "ZenreTix:SuperId:Url");
            SetStringValue(nameof(TenantKey), TenantKey, legacyKeyFramework: "ZenreTix:SuperId:TenantKey");
            SetIntValue(nameof(TenantId), TenantId, legacyKeyFramework: "ZenreTix:SuperId:TenantId");
            SetStringValue(nameof(Environment), Environment, legacyKeyFramework: "ZenreTix:SuperId:Environment");
        }
    }
    
    [ExcludeFromCodeCoverage]
    public static class SuperId
    {
        public static string? Url
        {
            get => ClassFactory.CreateRequired<ISuperIdConfiguration>().Url;
            set => ClassFactory.CreateRequired<ISuperIdConfiguration>().Url = value;
        }

        public static string? TenantKey
        {
            get => ClassFactory.CreateRequired<ISuperIdConfiguration>().TenantKey;
            set => ClassFactory.CreateRequired<ISuperIdConfiguration>().TenantKey = value;
        }

        public static int TenantId
        {
            get => ClassFactory.CreateRequired<ISuperIdConfiguration>().TenantId;
            set => ClassFactory.CreateRequired<ISuperIdConfiguration>().TenantId = value;
        }

        public static string? Environment
        {
            get => ClassFactory.CreateRequired<ISuperIdConfiguration>().Environment;
            set => ClassFactory.CreateRequired<ISuperIdConfiguration>().Environment = value;
        }
    }

}
