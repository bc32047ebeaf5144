/*
 * Binds the OIDC single sign-on settings to a configuration section and exposes them through
 * static properties. OidcLoginSection fills its four properties in GetValues and writes them back
 * in SetValues, keying each one by its property name with a default and an older key name. The
 * static OidcLogin class forwards every get and set to the IOidcLoginConfiguration that
 * ClassFactory.CreateRequired returns, resolving it again on each access.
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
    /// Reads and writes the OIDC login settings under the "ZenreTix/OidcLogin" section, falling
    /// back to the older key names passed to each call.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class OidcLoginSection : ConfigFileSection, IOidcLoginConfiguration
    {
        /// <summary>
        /// Both dependencies and the fixed section path go straight to the base class; this class
        /// keeps no reference of its own.
        /// </summary>
        public OidcLoginSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/OidcLogin")
        {
        }
        
        // Auto properties
        public bool IsSSOEnabled { get; set; }
        public string? Authority { get; set; }
        public string? ClientId { get; set; }
        /// <summary>
        /// The null! initialiser only satisfies the non-nullable type. The property holds null
        /// until GetValues runs, which supplies the UPN claim URI as the default.
        /// </summary>
        public string UserNameClaim { get; set; } = null!;

        /// <summary>
        /// The first three keys fall back to legacyKeyV8 names, while UserNameClaim alone uses a
        /// legacyKeyFramework name and passes writeIfMissing: false. The other three calls leave
        /// writeIfMissing at the helper's default.
        /// </summary>
        public override void GetValues()
        {
            IsSSOEnabled = GetBoolValue(nameof(IsSSOEnabled), defaultValue: false, legacyKeyV8: @"Authentication:EnableOIDC");
            Authority    = GetStringValue(nameof(Authority), defaultValue: string.Empty, legacyKeyV8: @"Authentication:OIDCAuthority");
            ClientId     = GetStringValue(nameof(ClientId), defaultValue: string.Empty, legacyKeyV8: @"Authentication:OIDCClientId");
            UserNameClaim = GetStringValue(nameof(UserNameClaim),
                defaultValue: "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/upn",
                writeIfMissing: false,
                legacyKeyFramework: "ZenreTix:OidcLogin:UserNameClaim");
        }

        /// <summary>
        /// Keep the defaults and legacy keys identical to those in GetValues, because these two
        /// methods are the only place each property is tied to its keys.
        /// </summary>
        public override void SetValues()
        {
            SetBoolValue(nameof(IsSSOEnabled), IsSSOEnabled, defaulValue: false, legacyKeyV8: @"Authentication:EnableOIDC");
            SetStringValue(nameof(Authority), Authority, defaultValue: string.Empty, legacyKeyV8: @"Authentication:OIDCAuthority");
            SetStringValue(nameof(ClientId), ClientId, defaultValue: string.Empty, legacyKeyV8: @"Authentication:OIDCClientId");
            SetStringValue(nameof(UserNameClaim), UserNameClaim, defaultValue: "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/upn", legacyKeyFramework: "ZenreTix:OidcLogin:UserNameClaim");
        }
    }
    
    /// <summary>
    /// No instance is cached; every access goes back through ClassFactory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class OidcLogin
    {
        public static bool IsSSOEnabled
        {
            get => ClassFactory.CreateRequired<IOidcLoginConfiguration>().IsSSOEnabled;
            set => ClassFactory.CreateRequired<IOidcLoginConfiguration>().IsSSOEnabled = value;
        }

        public static string? Authority
        {
            get => ClassFactory.CreateRequired<IOidcLoginConfiguration>().Authority;
            set => ClassFactory.CreateRequired<IOidcLoginConfiguration>().Authority = value;
        }

        public static string? ClientId
        {
            get => ClassFactory.CreateRequired<IOidcLoginConfiguration>().ClientId;
            set => ClassFactory.CreateRequired<IOidcLoginConfiguration>().ClientId = value;
        }

        public static string UserNameClaim
        {
            get => ClassFactory.CreateRequired<IOidcLoginConfiguration>().UserNameClaim;
            set => ClassFactory.CreateRequired<IOidcLoginConfiguration>().UserNameClaim = value;
        }
    }

}
