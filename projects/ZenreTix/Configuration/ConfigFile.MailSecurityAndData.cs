/*
 * Exposes typed settings for mail components, security credential plug-ins, cryptography, Sentry,
 * explicit and anonymous data access, sessions and database options through public static facade
 * classes nested in ConfigFile. Each facade property calls ClassFactory.CreateRequired for its
 * interface on every get and every set, and for most facades an internal section class in this
 * document implements that interface. A section is built from an IServiceScopeFactory, an
 * IConfiguration and a slash-separated section path. Its GetValues fills plain auto-properties
 * from keys that repeat that path with colons, and its SetValues writes the same keys back. The
 * interfaces at the end declare the contracts for further configuration groups.
 */
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;

using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.Configuration.File;

namespace ZenreTix.Configuration
{
    public static partial class ConfigFile
    {
        [ExcludeFromCodeCoverage]
        public static class Mail
        {
            /// <summary>
            /// Nothing is cached in this static class: every property access calls
            /// ClassFactory.CreateRequired&lt;IMailComponentConfiguration&gt;() again, so a read
            /// sees whatever instance the factory hands back at that moment.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public static class Component
            {
                /// <summary>
                /// An integer count. ComponentSection passes the literal 180 next to this key both
                /// when it reads the key and when it writes it back.
                /// </summary>
                public static int NumberOfDaysToDownload
                {
                    get { return ClassFactory.CreateRequired<IMailComponentConfiguration>().NumberOfDaysToDownload; }
                    // The setter changes only the instance returned by this call, so the new value
                    // is seen by later reads only if CreateRequired returns that same instance
                    // again.
                    set { ClassFactory.CreateRequired<IMailComponentConfiguration>().NumberOfDaysToDownload = value; }
                }

                /// <summary>
                /// Name of the e-mail sender component (an OutgoingMail plug-in).
                /// </summary>
                public static string Sender
                {
                    get { return ClassFactory.CreateRequired<IMailComponentConfiguration>().Sender; }
                    set { ClassFactory.CreateRequired<IMailComponentConfiguration>().Sender = value; }
                }

                /// <summary>
                /// Name of the e-mail reader component (an IncomingMail plug-in).
                /// </summary>
                public static string Reader
                {
                    get { return ClassFactory.CreateRequired<IMailComponentConfiguration>().Reader; }
                    set { ClassFactory.CreateRequired<IMailComponentConfiguration>().Reader = value; }
                }
            }
            
            /// <summary>
            /// Implements IMailComponentConfiguration as plain auto-properties that only GetValues
            /// fills, so until it has run they hold the language defaults: 0 for the count and null
            /// for both strings.
            /// </summary>
            [ExcludeFromCodeCoverage]
            internal class ComponentSection : ConfigFileSection, IMailComponentConfiguration
            {
                /// <summary>
                /// The slash path handed to the base names the section. The colon keys in GetValues
                /// and SetValues spell the same path, because IConfiguration separates key segments
                /// with colons, so renaming one means renaming the other.
                /// </summary>
                public ComponentSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) :
                    base(serviceScopeFactory, configuration, "ZenreTix/Mail/Component"){}
        
                /// <summary>
                /// Reads all three keys. The two string reads pass a literal value plus false and
                /// null before the colon key, a longer overload than the two-argument string read
                /// the security and data sections use.
                /// </summary>
                public override void GetValues()
                {
                    // The literal 180 passed here is repeated in SetValues for the same key, so
                    // the two must be kept in step or reading and writing would pass different
                    // numbers for one setting.
                    NumberOfDaysToDownload = GetIntValue("NumberOfDaysToDownload", 180, "ZenreTix:Mail:Component:NumberOfDaysToDownload");
                    // Sender and Reader pass the same literal in GetValues and SetValues; changing
                    // it in one method alone would leave the read and the write of that key out of
                    // step.
                    Sender = GetStringValue("Sender", "EasyMail", false, null, "ZenreTix:Mail:Component:Sender");
                    Reader = GetStringValue("Reader", "EasyMail", false, null, "ZenreTix:Mail:Component:Reader");
                }
                /// <summary>
                /// Writes the current property values back under the same short names and colon
                /// keys that GetValues reads, one call per property, in the same order and with the
                /// same literals.
                /// </summary>
                public override void SetValues()
                {
                    SetIntValue("NumberOfDaysToDownload", NumberOfDaysToDownload, 180, "ZenreTix:Mail:Component:NumberOfDaysToDownload");
                    SetStringValue("Sender", Sender, "EasyMail", "ZenreTix:Mail:Component:Sender");
                    SetStringValue("Reader", Reader, "EasyMail", "ZenreTix:Mail:Component:Reader");
                }
        
                public int NumberOfDaysToDownload { get; set; }

                public string Sender { get; set; }

                public string Reader { get; set; }
            }
        }

        /// <summary>
        /// Groups four setting families. Each is a public static facade paired with an internal
        /// section class that implements the same interface and sits under ZenreTix/Security.
        /// </summary>
        public static class Security
        {
            /// <summary>
            /// Six properties, each forwarding straight to
            /// ISecurityActiveDirectoryCredentialPluginConfiguration. The string getters return
            /// whatever the resolved instance holds, with no null coalescing here, unlike
            /// Data.Session.Mode.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public static class ActiveDirectoryCredentialPlugin
            {
                public static string Domain
                {
                    get { return ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().Domain; }
                    set { ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().Domain = value; }
                }
                public static string Container
                {
                    get { return ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().Container; }
                    set { ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().Container = value; }
                }
                public static string User
                {
                    get { return ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().User; }
                    set { ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().User = value; }
                }
                public static string Password
                {
                    get { return ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().Password; }
                    set { ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().Password = value; }
                }
                public static bool DisableIntegration
                {
                    get { return ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().DisableIntegration; }
                    set { ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().DisableIntegration = value; }
                }
                /// <summary>
                /// This is a separate setting from
                /// SoPasswordCredentialPlugin.PriorityInternalAssociate. This section passes 0 with
                /// its key, while the SoPassword section passes 1 for the same short name under its
                /// own path.
                /// </summary>
                public static int PriorityInternalAssociate
                {
                    get { return ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().PriorityInternalAssociate; }
                    set { ClassFactory.CreateRequired<ISecurityActiveDirectoryCredentialPluginConfiguration>().PriorityInternalAssociate = value; }
                }
            }
            
            /// <summary>
            /// Section backing ISecurityActiveDirectoryCredentialPluginConfiguration under
            /// ZenreTix/Security/ActiveDirectoryCredentialPlugin.
            /// </summary>
            [ExcludeFromCodeCoverage]
            internal class ActiveDirectoryCredentialPluginSection : ConfigFileSection, ISecurityActiveDirectoryCredentialPluginConfiguration
            {
                public ActiveDirectoryCredentialPluginSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) :
                    base(serviceScopeFactory, configuration, "ZenreTix/Security/ActiveDirectoryCredentialPlugin"){}
        
                /// <summary>
                /// The four strings use the two-argument read, with no literal value beside the
                /// key. DisableIntegration passes false plus null, and PriorityInternalAssociate
                /// passes 0.
                /// </summary>
                public override void GetValues()
                {
                    Domain = GetStringValue("Domain", "ZenreTix:Security:ActiveDirectoryCredentialPlugin:Domain");
                    Container = GetStringValue("Container", "ZenreTix:Security:ActiveDirectoryCredentialPlugin:Container");
                    User = GetStringValue("User", "ZenreTix:Security:ActiveDirectoryCredentialPlugin:User");
                    Password = GetStringValue("Password", "ZenreTix:Security:ActiveDirectoryCredentialPlugin:Password");
                    DisableIntegration = GetBoolValue("DisableIntegration", false, null, "ZenreTix:Security:ActiveDirectoryCredentialPlugin:DisableIntegration");
                    PriorityInternalAssociate = GetIntValue("PriorityInternalAssociate", 0, "ZenreTix:Security:ActiveDirectoryCredentialPlugin:PriorityInternalAssociate");
                }
                /// <summary>
                /// Mirrors GetValues key for key. The password goes back through the same
                /// SetStringValue call as the other strings, with no separate handling in this
                /// class.
                /// </summary>
                public override void SetValues()
                {
                    SetStringValue("Domain", Domain, "ZenreTix:Security:ActiveDirectoryCredentialPlugin:Domain");
                    SetStringValue("Container", Container, "ZenreTix:Security:ActiveDirectoryCredentialPlugin:Container");
                    SetStringValue("User", User, "ZenreTix:Security:ActiveDirectoryCredentialPlugin:User");
                    SetStringValue("Password", Password, "ZenreTix:Security:ActiveDirectoryCredentialPlugin:Password");
                    SetBoolValue("DisableIntegration", DisableIntegration, false, null, "ZenreTix:Security:ActiveDirectoryCredentialPlugin:DisableIntegration");
                    SetIntValue("PriorityInternalAssociate", PriorityInternalAssociate, 0, "ZenreTix:Security:ActiveDirectoryCredentialPlugin:PriorityInternalAssociate");
                }
        
                public string Domain { get; set; }
                public string Container { get; set; }
                public string User { get; set; }
                public string Password { get; set; }
                public bool DisableIntegration { get; set; }
                public int PriorityInternalAssociate { get; set; }
            }
            /// <summary>
            /// Three string properties forwarded to ISecurityCryptographyConfiguration. Nothing
            /// here converts, decodes or length-checks them, so any format rule lies with the code
            /// that consumes the values.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public static class Cryptography
            {
                public static string SymmetricKey
                {
                    get { return ClassFactory.CreateRequired<ISecurityCryptographyConfiguration>().SymmetricKey; }
                    set { ClassFactory.CreateRequired<ISecurityCryptographyConfiguration>().SymmetricKey = value; }
                }
                public static string SymmetricIV
                {
                    get { return ClassFactory.CreateRequired<ISecurityCryptographyConfiguration>().SymmetricIV; }
                    set { ClassFactory.CreateRequired<ISecurityCryptographyConfiguration>().SymmetricIV = value; }
                }
                public static string SymmetricSecret
                {
                    get { return ClassFactory.CreateRequired<ISecurityCryptographyConfiguration>().SymmetricSecret; }
                    set { ClassFactory.CreateRequired<ISecurityCryptographyConfiguration>().SymmetricSecret = value; }
                }
            }
            
            /// <summary>
            /// Section backing ISecurityCryptographyConfiguration under
            /// ZenreTix/Security/Cryptography.
            /// </summary>
            [ExcludeFromCodeCoverage]
            internal class CryptographySection : ConfigFileSection, ISecurityCryptographyConfiguration
            {
                public CryptographySection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) :
                    base(serviceScopeFactory, configuration, "ZenreTix/Security/Cryptography"){}
        
                /// <summary>
                /// All three reads use the two-argument string overload, so no literal value
                /// appears anywhere in this section.
                /// </summary>
                public override void GetValues()
                {
                    SymmetricKey = GetStringValue("SymmetricKey", "ZenreTix:Security:Cryptography:SymmetricKey");
                    SymmetricIV = GetStringValue("SymmetricIV", "ZenreTix:Security:Cryptography:SymmetricIV");
                    SymmetricSecret = GetStringValue("SymmetricSecret", "ZenreTix:Security:Cryptography:SymmetricSecret");
                }
                public override void SetValues()
                {
                    SetStringValue("SymmetricKey", SymmetricKey, "ZenreTix:Security:Cryptography:SymmetricKey");
                    SetStringValue("SymmetricIV", SymmetricIV, "ZenreTix:Security:Cryptography:SymmetricIV");
                    SetStringValue("SymmetricSecret", SymmetricSecret, "ZenreTix:Security:Cryptography:SymmetricSecret");
                }
        
                public string SymmetricKey { get; set; }
                public string SymmetricIV { get; set; }
                public string SymmetricSecret { get; set; }
            }
            /// <summary>
            /// A single bool, Ignore, forwarded to ISecuritySentryConfiguration on each access.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public static class Sentry
            {
                public static bool Ignore
                {
                    get { return ClassFactory.CreateRequired<ISecuritySentryConfiguration>().Ignore; }
                    set { ClassFactory.CreateRequired<ISecuritySentryConfiguration>().Ignore = value; }
                }
            }
            
            /// <summary>
            /// Section backing ISecuritySentryConfiguration under ZenreTix/Security/Sentry.
            /// </summary>
            [ExcludeFromCodeCoverage]
            internal class SentrySection : ConfigFileSection, ISecuritySentryConfiguration
            {
                public SentrySection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) :
                    base(serviceScopeFactory, configuration, "ZenreTix/Security/Sentry"){}
        
                /// <summary>
                /// Ignore uses the three-argument bool read, with only null before the key. The
                /// credential-plug-in sections instead pass an explicit false.
                /// </summary>
                public override void GetValues()
                {
                    Ignore = GetBoolValue("Ignore", null, "ZenreTix:Security:Sentry:Ignore");
                }
                public override void SetValues()
                {
                    SetBoolValue("Ignore", Ignore, null, "ZenreTix:Security:Sentry:Ignore");
                }
        
                public bool Ignore { get; set; }
            }
            /// <summary>
            /// Three independent disable switches, one per associate kind, plus an integer priority
            /// for the internal kind. The facade ties none of them together.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public static class SoPasswordCredentialPlugin
            {
                public static bool DisableUseInternalAssociate
                {
                    get { return ClassFactory.CreateRequired<ISecuritySoPasswordCredentialPluginConfiguration>().DisableUseInternalAssociate; }
                    set { ClassFactory.CreateRequired<ISecuritySoPasswordCredentialPluginConfiguration>().DisableUseInternalAssociate = value; }
                }
                public static bool DisableUseSystemAssociate
                {
                    get { return ClassFactory.CreateRequired<ISecuritySoPasswordCredentialPluginConfiguration>().DisableUseSystemAssociate; }
                    set { ClassFactory.CreateRequired<ISecuritySoPasswordCredentialPluginConfiguration>().DisableUseSystemAssociate = value; }
                }
                public static bool DisableUseExternalAssociate
                {
                    get { return ClassFactory.CreateRequired<ISecuritySoPasswordCredentialPluginConfiguration>().DisableUseExternalAssociate; }
                    set { ClassFactory.CreateRequired<ISecuritySoPasswordCredentialPluginConfiguration>().DisableUseExternalAssociate = value; }
                }
                public static int PriorityInternalAssociate
                {
                    get { return ClassFactory.CreateRequired<ISecuritySoPasswordCredentialPluginConfiguration>().PriorityInternalAssociate; }
                    set { ClassFactory.CreateRequired<ISecuritySoPasswordCredentialPluginConfiguration>().PriorityInternalAssociate = value; }
                }
            }
            
            /// <summary>
            /// Section backing ISecuritySoPasswordCredentialPluginConfiguration under
            /// ZenreTix/Security/SoPasswordCredentialPlugin.
            /// </summary>
            [ExcludeFromCodeCoverage]
            internal class SoPasswordCredentialPluginSection : ConfigFileSection, ISecuritySoPasswordCredentialPluginConfiguration
            {
                public SoPasswordCredentialPluginSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) :
                    base(serviceScopeFactory, configuration, "ZenreTix/Security/SoPasswordCredentialPlugin"){}
        
                /// <summary>
                /// Each of the three disable flags passes false plus null with its key. The
                /// priority read passes 1, and SetValues repeats each of these literals.
                /// </summary>
                public override void GetValues()
                {
                    DisableUseInternalAssociate = GetBoolValue("DisableUseInternalAssociate", false, null, "ZenreTix:Security:SoPasswordCredentialPlugin:DisableUseInternalAssociate");
                    DisableUseSystemAssociate = GetBoolValue("DisableUseSystemAssociate", false, null, "ZenreTix:Security:SoPasswordCredentialPlugin:DisableUseSystemAssociate");
                    DisableUseExternalAssociate = GetBoolValue("DisableUseExternalAssociate", false, null, "ZenreTix:Security:SoPasswordCredentialPlugin:DisableUseExternalAssociate");
                    PriorityInternalAssociate = GetIntValue("PriorityInternalAssociate", 1, "ZenreTix:Security:SoPasswordCredentialPlugin:PriorityInternalAssociate");
                }
                public override void SetValues()
                {
                    SetBoolValue("DisableUseInternalAssociate", DisableUseInternalAssociate, false, null, "ZenreTix:Security:SoPasswordCredentialPlugin:DisableUseInternalAssociate");
                    SetBoolValue("DisableUseSystemAssociate", DisableUseSystemAssociate, false, null, "ZenreTix:Security:SoPasswordCredentialPlugin:DisableUseSystemAssociate");
                    SetBoolValue("DisableUseExternalAssociate", DisableUseExternalAssociate, false, null, "ZenreTix:Security:SoPasswordCredentialPlugin:DisableUseExternalAssociate");
                    // Must keep the same literal 1 as the read in GetValues for this key.
                    SetIntValue("PriorityInternalAssociate", PriorityInternalAssociate, 1, "ZenreTix:Security:SoPasswordCredentialPlugin:PriorityInternalAssociate");
                }
        
                public bool DisableUseInternalAssociate { get; set; }
                public bool DisableUseSystemAssociate { get; set; }
                public bool DisableUseExternalAssociate { get; set; }
                public int PriorityInternalAssociate { get; set; }
            }
        }

        public static partial class Data
        {
            /// <summary>
            /// Five properties forwarded to IDataExplicitConfiguration: three bool switches and a
            /// database user and password pair.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public static class Explicit
            {
                public static bool PartnerAllowed
                {
                    get { return ClassFactory.CreateRequired<IDataExplicitConfiguration>().PartnerAllowed; }
                    set { ClassFactory.CreateRequired<IDataExplicitConfiguration>().PartnerAllowed = value; }
                }
                public static bool EmployeeAllowed
                {
                    get { return ClassFactory.CreateRequired<IDataExplicitConfiguration>().EmployeeAllowed; }
                    set { ClassFactory.CreateRequired<IDataExplicitConfiguration>().EmployeeAllowed = value; }
                }
                public static bool SystemAllowed
                {
                    get { return ClassFactory.CreateRequired<IDataExplicitConfiguration>().SystemAllowed; }
                    set { ClassFactory.CreateRequired<IDataExplicitConfiguration>().SystemAllowed = value; }
                }
                public static string DBUser
                {
                    get { return ClassFactory.CreateRequired<IDataExplicitConfiguration>().DBUser; }
                    set { ClassFactory.CreateRequired<IDataExplicitConfiguration>().DBUser = value; }
                }
                public static string DBPassword
                {
                    get { return ClassFactory.CreateRequired<IDataExplicitConfiguration>().DBPassword; }
                    set { ClassFactory.CreateRequired<IDataExplicitConfiguration>().DBPassword = value; }
                }
            }
            
            /// <summary>
            /// Section backing IDataExplicitConfiguration under ZenreTix/Data/Explicit.
            /// </summary>
            [ExcludeFromCodeCoverage]
            internal class ExplicitSection : ConfigFileSection, IDataExplicitConfiguration
            {
                /// <summary>
                /// Reads from the ZenreTix:Data:Explicit keys that GetValues and SetValues spell
                /// out in full.
                /// </summary>
                public ExplicitSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) :
                    base(serviceScopeFactory, configuration, "ZenreTix/Data/Explicit"){}
        
                /// <summary>
                /// PartnerAllowed uses the three-argument bool read with no explicit value.
                /// EmployeeAllowed and SystemAllowed pass true, so the three switches are not
                /// configured alike, and SetValues repeats each form.
                /// </summary>
                public override void GetValues()
                {
                    PartnerAllowed = GetBoolValue("PartnerAllowed", null, "ZenreTix:Data:Explicit:PartnerAllowed");
                    EmployeeAllowed = GetBoolValue("EmployeeAllowed", true, null, "ZenreTix:Data:Explicit:EmployeeAllowed");
                    SystemAllowed = GetBoolValue("SystemAllowed", true, null, "ZenreTix:Data:Explicit:SystemAllowed");
                    // DBUser and DBPassword use the two-argument string read, with no literal
                    // beside the key.
                    DBUser = GetStringValue("DBUser", "ZenreTix:Data:Explicit:DBUser");
                    DBPassword = GetStringValue("DBPassword", "ZenreTix:Data:Explicit:DBPassword");
                }
                public override void SetValues()
                {
                    SetBoolValue("PartnerAllowed", PartnerAllowed, null, "ZenreTix:Data:Explicit:PartnerAllowed");
                    SetBoolValue("EmployeeAllowed", EmployeeAllowed, true, null, "ZenreTix:Data:Explicit:EmployeeAllowed");
                    SetBoolValue("SystemAllowed", SystemAllowed, true, null, "ZenreTix:Data:Explicit:SystemAllowed");
                    SetStringValue("DBUser", DBUser, "ZenreTix:Data:Explicit:DBUser");
                    SetStringValue("DBPassword", DBPassword, "ZenreTix:Data:Explicit:DBPassword");
                }
        
                public bool PartnerAllowed { get; set; }
                public bool EmployeeAllowed { get; set; }
                public bool SystemAllowed { get; set; }
                public string DBUser { get; set; }
                public string DBPassword { get; set; }
            }
            /// <summary>
            /// Static facade over the user and password that anonymous sign-ins run as.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public static class ImplicitAnonymous
            {
                /// <summary>
                /// Shares IDataImplicitAnonymousConfiguration with ImplicitAnonymousAllowed, so
                /// these credentials and that flag are read from and written to the same kind of
                /// instance.
                /// </summary>
                public static string SoUser
                {
                    get { return ClassFactory.CreateRequired<IDataImplicitAnonymousConfiguration>().SoUser; }
                    set { ClassFactory.CreateRequired<IDataImplicitAnonymousConfiguration>().SoUser = value; }
                }
                public static string SoPassword
                {
                    get { return ClassFactory.CreateRequired<IDataImplicitAnonymousConfiguration>().SoPassword; }
                    set { ClassFactory.CreateRequired<IDataImplicitAnonymousConfiguration>().SoPassword = value; }
                }
            }

            /// <summary>
            /// Static facade over the switch that permits anonymous sign-ins; off when unset.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public static class ImplicitAnonymousAllowed
            {
                /// <summary>
                /// Resolves the same interface as ImplicitAnonymous. A set here lands on whichever
                /// instance CreateRequired returns for that call, just as for the user and
                /// password.
                /// </summary>
                public static bool Allowed
                {
                    get { return ClassFactory.CreateRequired<IDataImplicitAnonymousConfiguration>().Allowed; }
                    set { ClassFactory.CreateRequired<IDataImplicitAnonymousConfiguration>().Allowed = value; }
                }
            }

            /// <summary>
            /// Section backing IDataImplicitAnonymousConfiguration under ZenreTix/Data/ImplicitAnonymous.
            /// </summary>
            [ExcludeFromCodeCoverage]
            internal class ImplicitAnonymousSection : ConfigFileSection, IDataImplicitAnonymousConfiguration
            {
                /// <summary>
                /// One section serves both anonymous facades, and its keys live under
                /// ZenreTix:Data:ImplicitAnonymous.
                /// </summary>
                public ImplicitAnonymousSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) :
                    base(serviceScopeFactory, configuration, "ZenreTix/Data/ImplicitAnonymous"){}

                /// <summary>
                /// Allowed passes false plus null with its key. The user and password use the
                /// two-argument string read, with no literal value.
                /// </summary>
                public override void GetValues()
                {
                    Allowed = GetBoolValue("Allowed", false, null, "ZenreTix:Data:ImplicitAnonymous:Allowed");
                    SoUser = GetStringValue("SoUser", "ZenreTix:Data:ImplicitAnonymous:SoUser");
                    SoPassword = GetStringValue("SoPassword", "ZenreTix:Data:ImplicitAnonymous:SoPassword");
                }
                public override void SetValues()
                {
                    SetBoolValue("Allowed", Allowed, false, null, "ZenreTix:Data:ImplicitAnonymous:Allowed");
                    SetStringValue("SoUser", SoUser, "ZenreTix:Data:ImplicitAnonymous:SoUser");
                    SetStringValue("SoPassword", SoPassword, "ZenreTix:Data:ImplicitAnonymous:SoPassword");
                }

                public bool Allowed { get; set; }
                public string SoUser { get; set; }
                public string SoPassword { get; set; }
            }
            /// <summary>
            /// Two properties forwarded to IDataSessionConfiguration. Only Mode alters what it
            /// returns.
            /// </summary>
            [ExcludeFromCodeCoverage]
            public static class Session
            {
                public static bool ReauthenticateOnDeserialization
                {
                    get { return ClassFactory.CreateRequired<IDataSessionConfiguration>().ReauthenticateOnDeserialization; }
                    set { ClassFactory.CreateRequired<IDataSessionConfiguration>().ReauthenticateOnDeserialization = value; }
                }
                /// <summary>
                /// "Process" when the program keeps one session for the whole process.
                /// </summary>
                public static string Mode
                {
                    // Coalesces a null Mode to string.Empty, so callers can compare it or call
                    // string methods without a null check. The setter below still passes a null
                    // straight through to the instance.
                    get { return ClassFactory.CreateRequired<IDataSessionConfiguration>().Mode ?? string.Empty; }
                    set { ClassFactory.CreateRequired<IDataSessionConfiguration>().Mode = value; }
                }
            }
            
            /// <summary>
            /// Section backing IDataSessionConfiguration under ZenreTix/Data/Session.
            /// </summary>
            [ExcludeFromCodeCoverage]
            internal class SessionSection : ConfigFileSection, IDataSessionConfiguration
            {
                public SessionSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) :
                    base(serviceScopeFactory, configuration, "ZenreTix/Data/Session"){}
        
                /// <summary>
                /// ReauthenticateOnDeserialization uses the bool read with only null before the
                /// key. Mode uses the two-argument string read, and if that leaves it null, the
                /// facade getter turns it into an empty string.
                /// </summary>
                public override void GetValues()
                {
                    ReauthenticateOnDeserialization = GetBoolValue("ReauthenticateOnDeserialization", null, "ZenreTix:Data:Session:ReauthenticateOnDeserialization");
                    Mode = GetStringValue("Mode", "ZenreTix:Data:Session:Mode");
                }
                /// <summary>
                /// Writes both values back under the same keys. A Mode that was never assigned goes
                /// out as null, not as the empty string the facade shows.
                /// </summary>
                public override void SetValues()
                {
                    SetBoolValue("ReauthenticateOnDeserialization", ReauthenticateOnDeserialization, null, "ZenreTix:Data:Session:ReauthenticateOnDeserialization");
                    SetStringValue("Mode", Mode, "ZenreTix:Data:Session:Mode");
                }
        
                public bool ReauthenticateOnDeserialization { get; set; }
                public string Mode { get; set; }
            }
            public static partial class Database
            {
                /// <summary>
                /// This class exposes five of IDataDatabaseConfiguration's fifteen members as
                /// static properties. Each one forwards straight to the resolved instance on every
                /// access.
                /// </summary>
                public static bool ImpersonateDatabaseUser
                {
                    get { return ClassFactory.CreateRequired<IDataDatabaseConfiguration>().ImpersonateDatabaseUser; }
                    set { ClassFactory.CreateRequired<IDataDatabaseConfiguration>().ImpersonateDatabaseUser = value; }
                }
                public static bool DisableSqlTrackingComments
                {
                    get { return ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DisableSqlTrackingComments; }
                    set { ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DisableSqlTrackingComments = value; }
                }
                public static bool DisableUserInSqlTrackingComments
                {
                    get { return ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DisableUserInSqlTrackingComments; }
                    set { ClassFactory.CreateRequired<IDataDatabaseConfiguration>().DisableUserInSqlTrackingComments = value; }
                }
                /// <summary>
                /// CacheCheckInterval and ForceCacheRefreshInterval are two unrelated integers
                /// here. No ordering, range or unit between them is enforced in this class.
                /// </summary>
                public static int CacheCheckInterval
                {
                    get { return ClassFactory.CreateRequired<IDataDatabaseConfiguration>().CacheCheckInterval; }
                    set { ClassFactory.CreateRequired<IDataDatabaseConfiguration>().CacheCheckInterval = value; }
                }
                public static int ForceCacheRefreshInterval
                {
                    get { return ClassFactory.CreateRequired<IDataDatabaseConfiguration>().ForceCacheRefreshInterval; }
                    set { ClassFactory.CreateRequired<IDataDatabaseConfiguration>().ForceCacheRefreshInterval = value; }
                }
            }
        }

        /// <summary>
        /// BaseUrl is declared as a plain string rather than a Uri, so any parsing or validation
        /// falls to the caller.
        /// </summary>
        public interface IAccessGatewayConfiguration
        {
            string BaseUrl { get; set; }
        }

        /// <summary>
        /// Mixes integer limits and timings with string paths and names. The contract fixes no
        /// units or ranges for MaxTasks, CPUThreshold, PollingInterval or TaskTimeout, so
        /// implementers and callers must agree on them.
        /// </summary>
        public interface IBatchServiceConfiguration
        {
            string ServiceName { get; set; }
            int MaxTasks { get; set; }
            int CPUThreshold { get; set; }
            int PollingInterval { get; set; }
            string DiagnosticsWebUri { get; set; }
            int TaskTimeout { get; set; }
            bool RunTasksInProcess { get; set; }
            string ReporterPath { get; set; }
            bool ImpersonateReporterPlugin { get; set; }
        }

        /// <summary>
        /// Contract for the Reporter executable's folder and ODBC data source.
        /// </summary>
        public interface IReporterConfiguration
        {
            string ExePath { get; set; }
            string ODBC { get; set; }
        }

        /// <summary>
        /// Besides its read-write properties, this declares two methods, GetHelpDispatcherUrl and
        /// GetHelpFilesAdminBaseUrl, so those two values come from implementer code rather than
        /// from a settable property.
        /// </summary>
        public interface IClientConfiguration
        {
            string GetHelpDispatcherUrl();
            string GetHelpFilesAdminBaseUrl();
            string ApplicationName { get; set; }
            string ApplicationInstance { get; set; }
            string HelpFilesBaseUrl { get; set; }
            int ExportPageSize { get; set; }
            int ExportRowLimit { get; set; }
            int ExportBatchTaskThreshold { get; set; }
            string ApplicationTitle { get; set; }
            bool WebAppUsage { get; set; }
            string ClientCacheKey { get; set; }
            string UrlSchemeOverride { get; set; }
            string UrlHostOverride { get; set; }
            int UrlPortOverride { get; set; }
            string GoogleImportDispatcher { get; set; }
            string GoogleImportClientId { get; set; }
            string GoogleImportClientSecret { get; set; }
            string MasterDcfConfigHashKeyFormat { get; set; }
            string NetServicesStatusUrl { get; set; }
            string NetServicesNextDate { get; set; }
            bool ShowWelcomeDialogs { get; set; }
            string WWW3Url { get; set; }
            int IdleTimeout { get; set; }
            int LiveUiPollingInterval { get; set; }
            int LiveUiEventLimit { get; set; }
            string SynchronizerSettingsUrl { get; set; }
            string HighchartsExportServiceUrl { get; set; }
            int DashboardTileTimeoutSeconds { get; set; }
        }

        /// <summary>
        /// FilePath and CustomPaths have getters only, but CustomPaths returns a
        /// List&lt;string&gt;, so callers can still add or remove entries in the list the
        /// implementer hands out.
        /// </summary>
        public interface IClientConfigurationProviderConfiguration
        {
            string FilePath { get; }
            bool CacheConfigurations { get; set; }
            bool CacheUserPreferences { get; set; }
            bool ValidateConfigurations { get; set; }
            List<string> CustomPaths { get; }
        }

        /// <summary>
        /// Ten string members and two bool switches. None has a default at the interface level, so
        /// every value comes from the implementer.
        /// </summary>
        public interface ICloudConfiguration
        {
            string Provider { get; set; }
            string DispatcherUrl { get; set; }
            string CloudUrl { get; set; }
            string TenantId { get; set; }
            string TemplatePath { get; set; }
            string ArchivePath { get; set; }
            string DefaultCallbackUrl { get; set; }
            string DocumentContentType { get; set; }
            string SpreadSheetContentType { get; set; }
            string PresentationContentType { get; set; }
            bool UseInheritedPermissions { get; set; }
            bool StoreAttachmentsInAzure { get; set; }
        }

        /// <summary>
        /// ExcludePaths is one string rather than a list, so how several paths are separated within
        /// it is up to the implementer and its readers. MaxHeight and MaxWidth are separate ints
        /// with no declared units.
        /// </summary>
        public interface ICssSpriteConfiguration
        {
            bool Enabled { get; set; }

            string RootPath { get; set; }

            string PersistentPath { get; set; }

            string ExcludePaths { get; set; }

            int MaxHeight { get; set; }
            int MaxWidth { get; set; }
        }

        /// <summary>
        /// The host and both port values are strings, so any numeric check of CustomProxyPort and
        /// CustomProxySslPort falls to the code that reads them. The three bools each switch a
        /// separate use on their own.
        /// </summary>
        public interface ICustomProxyConfiguration
        {
            bool UseCustomProxyForPublicAccess { get; set; }
            bool UseCustomProxyForIntegrationServer { get; set; }
            bool UseCustomProxyForWebhooks { get; set; }
            string CustomProxyHost { get; set; }
            string CustomProxyPort { get; set; }
            string CustomProxySslPort { get; set; }
        }

        /// <summary>
        /// Holds an impersonation flag, a user name, password and domain, three separate CGI URL
        /// strings and a mail domain. The contract relates none of these members to another.
        /// </summary>
        public interface ICustomerServiceConfiguration
        {
            bool ImpersonateCsUser { get; set; }
            string CsUserName { get; set; }
            string CsPassword { get; set; }
            string CsDomain { get; set; }
            string CsCgiUrl { get; set; }
            string CsCgiUrlInternal { get; set; }
            string CsCgiUrlDirect { get; set; }

            string MailDomain { get; set; }
        }

        /// <summary>
        /// Fifteen independent members. ConnectionString sits beside Server, DatabaseName and
        /// TablePrefix as separate strings, and the contract itself ties none of them together.
        /// </summary>
        public interface IDataDatabaseConfiguration
        {
            string DatabaseMajor { get; set; }
            string DatabaseMinor { get; set; }
            string Server { get; set; }
            string DatabaseName { get; set; }
            string TablePrefix { get; set; }
            string ConnectionString { get; set; }
            int CommandTimeout { get; set; }
            string DynamicLoadedDataBaseDriver { get; set; }
            string DynamicLoadedConnectionType { get; set; }
            bool DefaultReadUncommitted { get; set; }
            bool ImpersonateDatabaseUser { get; set; }
            bool DisableSqlTrackingComments { get; set; }
            bool DisableUserInSqlTrackingComments { get; set; }
            int CacheCheckInterval { get; set; }
            int ForceCacheRefreshInterval { get; set; }
        }

        /// <summary>
        /// Implemented by ImplicitAnonymousSection and read by both the ImplicitAnonymous and
        /// ImplicitAnonymousAllowed facades.
        /// </summary>
        public interface IDataImplicitAnonymousConfiguration
        {
            bool Allowed { get; set; }
            string SoUser { get; set; }
            string SoPassword { get; set; }
        }

        /// <summary>
        /// Implemented by ExplicitSection, whose bool reads pass true only for EmployeeAllowed and
        /// SystemAllowed, and forwarded by Data.Explicit.
        /// </summary>
        public interface IDataExplicitConfiguration
        {
            bool PartnerAllowed { get; set; }
            bool EmployeeAllowed { get; set; }
            bool SystemAllowed { get; set; }
            string DBUser { get; set; }
            string DBPassword { get; set; }
        }

        /// <summary>
        /// Implemented by SessionSection. Data.Session forwards both members and coalesces a null
        /// Mode to an empty string.
        /// </summary>
        public interface IDataSessionConfiguration
        {
            bool ReauthenticateOnDeserialization { get; set; }
            string Mode { get; set; }
        }

        /// <summary>
        /// Mostly bool switches, plus folder, URL and key strings. LongQueryThreshold,
        /// LongNonQueryThreshold and LongQueryRows carry no units in the contract, and
        /// LoggedServices is a single string, so how several services are listed in it is up to its
        /// readers.
        /// </summary>
        public interface IDiagnosticsConfiguration
        {
            bool LogFailureAudit { get; set; }
            bool LogSuccessAudit { get; set; }
            bool LogWarning { get; set; }
            bool LogInformation { get; set; }
            bool LogToEventLog { get; set; }
            bool LogToFile { get; set; }
            bool LogToTrace { get; set; }
            string LogFolder { get; set; }
            bool EnableScaffolding { get; set; }
            bool LogLongQueries { get; set; }
            bool LogLongQueriesToPlugins { get; set; }
            int LongQueryThreshold { get; set; }
            int LongNonQueryThreshold { get; set; }
            int LongQueryRows { get; set; }
            bool LogLongQueriesAsXML { get; set; }
            bool EnableStackTracing { get; set; }
            bool CheckBrowserVersion { get; set; }
            bool LogServiceCalls { get; set; }
            string LoggedServices { get; set; }
            bool LogMail { get; set; }
            string LogMailFolder { get; set; }
            bool LogTimes { get; set; }
            bool EnableResourceTracer { get; set; }
            string UsageStatUrl { get; set; }
            string UserSyncUrl { get; set; }
            string AppInsightInstrumentationKey { get; set; }
            bool ShowExceptionsFromBackend { get; set; }
            bool EnableQAAttributes { get; set; }
        }
    }
}
