/*
 * Moves three mail-related strings, a ticket URI, a mailing URI and an SPF domain, between their
 * configuration section and static callers. GetValues loads each one by its property name, with a
 * "ZenreTix:Smtp:" name as the legacy alternative, and SetValues writes them back in the same
 * order. The static Smtp class forwards every get and set to ISmtpConfiguration from ClassFactory,
 * resolving it on each access.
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
    /// Mail settings under "ZenreTix/Smtp"; all three values are optional strings with no defaults.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class SmtpSection : ConfigFileSection, ISmtpConfiguration
    {
        public SmtpSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Smtp")
        {
        }
        
        
        // Auto properties
        public string? TicketURI { get; set; }
        public string? MailingURI { get; set; }

        public string? SpfDomain { get; set; }

        /// <summary>
        /// No defaultValue argument is passed, so a key missing under both names leaves the
        /// property at the string helper's default. Callers must therefore treat each value as
        /// possibly null, as the nullable type says.
        /// </summary>
        public override void GetValues()
        {
            TicketURI  = GetStringValue(nameof(TicketURI), legacyKeyFramework: "ZenreTix:Smtp:TicketURI");
            MailingURI = GetStringValue(nameof(MailingURI), legacyKeyFramework: "ZenreTix:Smtp:MailingURI");
            SpfDomain  = GetStringValue(nameof(SpfDomain), legacyKeyFramework: "ZenreTix:Smtp:SpfDomain");
        }

        /// <summary>
        /// Null values are handed to SetStringValue as they are, and the base class decides what to
        /// store for them.
        /// </summary>
        public override void SetValues()
        {
            SetStringValue(nameof(TicketURI), TicketURI, legacyKeyFramework: "ZenreTix:Smtp:TicketURI");
            SetStringValue(nameof(MailingURI), MailingURI, legacyKeyFramework: "ZenreTix:Smtp:MailingURI");
            SetStringValue(nameof(SpfDomain), SpfDomain, legacyKeyFramework: "ZenreTix:Smtp:SpfDomain");
        }
    }
    
    /// <summary>
    /// No instance is cached; the interface is resolved on each get and set.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class Smtp
    {
        public static string? TicketURI
        {
            get => ClassFactory.CreateRequired<ISmtpConfiguration>().TicketURI;
            set => ClassFactory.CreateRequired<ISmtpConfiguration>().TicketURI = value;
        }

        public static string? MailingURI
        {
            get => ClassFactory.CreateRequired<ISmtpConfiguration>().MailingURI;
            set => ClassFactory.CreateRequired<ISmtpConfiguration>().MailingURI = value;
        }

        public static string? SpfDomain
        {
            get => ClassFactory.CreateRequired<ISmtpConfiguration>().SpfDomain;
            set => ClassFactory.CreateRequired<ISmtpConfiguration>().SpfDomain = value;
        }
    }

}
