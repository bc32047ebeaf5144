/*
 * Maps each preference, named by a (section, key) pair, to where its value is stored: a registry
 * id (or one part of a multi-part registry value), a named column, a bit in the "flags" column, or
 * a column of a password-rule row. The constructor builds the table, then stamps every entry with
 * its own section and key, a generated FakeUserPrefId and a default level, and collects the
 * distinct section names. Entries whose stored form differs from the preference value carry a
 * Decoder (stored to shown) and an Encoder (new value merged into the current stored field). The
 * SMTP helpers pack five preferences into one URL-style field, and the SMTP and SMS plugin
 * encoders keep the stored password when the incoming value equals PasswordMask.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ZenreTix;
using ZenreTix.Exceptions;

namespace ZenreTix.Data
{
    /// <summary>
    /// A one-to-one mapping of registry and ej_ej_srv_config fields that correspond to the defined preferences.
    /// </summary>
    public class ServicePreferenceMappings
    {
        /// <summary>
        /// Describes one preference's storage location; which fields matter depends on MappingType,
        /// and the rest keep their defaults, e.g. ColumnName stays null on Registry entries.
        /// </summary>
        public class PreferenceMappingInfo
        {
            /// <summary>
            /// Selects the storage kind; ToString and MappedLevel both branch on it.
            /// </summary>
            public PreferenceMappingType MappingType;
            public int RegId;
            /// <summary>
            /// Used only by RegistryConcat entries: editorFontWeight, editorFontSize and editorFont
            /// share RegId 288 and the same default, and differ only by parts 1, 2 and 3.
            /// </summary>
            public int RegMultiPartNo;

            /// <summary>
            /// Set in the table only on Registry and RegistryConcat entries; every other entry
            /// leaves it null.
            /// </summary>
            public string DefaultValue;

            /// <summary>
            /// Column for Config, ConfigFlag and PasswordRules entries; every ConfigFlag entry uses
            /// "flags", and all five serviceSMTP preferences share "smtp_host".
            /// </summary>
            public string ColumnName;
            /// <summary>
            /// Bit number inside ColumnName for flag entries, e.g. externalAccess is bit 1 and
            /// anonymizeUsersOnReply bit 17 of "flags".
            /// </summary>
            public int FlagBitNo;
            /// <summary>
            /// Row selector for PasswordRules entries: 2 for the ccAuthentication rules and 1 for
            /// the userAuthentication rules, with the same five column names in each row.
            /// </summary>
            public int ForceRowId;

            /// <summary>
            /// Not set in the table; the constructor gives each entry a distinct value, 65536 apart
            /// from the previous one.
            /// </summary>
            public int FakeUserPrefId;

            /// <summary>
            /// Set by the constructor from the section name alone, independently of MappedLevel,
            /// which decides from MappingType.
            /// </summary>
            public PreferenceLevel DefLevel;
            /// <summary>
            /// Section and Key are copied from the dictionary key by the constructor, so an entry
            /// handled on its own still knows which preference it maps.
            /// </summary>
            public string Section;
            public string Key;

            /// <summary>
            /// Turns a stored raw value into the preference value; the key is passed so one decoder
            /// can serve several preferences sharing a field, as SmtpDecoder does. Entries that
            /// store the value as is leave Decoder null.
            /// </summary>
            public delegate string IndividualDecoder(string key, string rawValue);
            public IndividualDecoder Decoder;

            public override string ToString()
            {
                // Prints only the fields relevant to the mapping type, e.g. the editorFontSize
                // entry prints "RegistryConcat: RegId=288, part 2".
                switch (MappingType)
                {
                    case PreferenceMappingType.Registry:
                        return $"{MappingType}: RegId={RegId}";
                    case PreferenceMappingType.Config:
                        return $"{MappingType}: Column={ColumnName}";
                    case PreferenceMappingType.PasswordRules:
                        return $"{MappingType}: {ColumnName}";
                    case PreferenceMappingType.RegistryConcat:
                        return $"{MappingType}: RegId={RegId}, part {RegMultiPartNo}";
                    case PreferenceMappingType.ConfigFlag:
                        return $"{MappingType}: Bit no {FlagBitNo}";
                    case PreferenceMappingType.EjUser:
                        return $"{MappingType}: Column={ColumnName}";
                    case PreferenceMappingType.EjUserFlag:
                        return $"{MappingType}: Bit no {FlagBitNo} of {ColumnName}";
                    default:
                        return $"{MappingType} ??";
                }
            }

            /// <summary>
            /// Receives the current stored field as well as the new value, so an encoder can
            /// rewrite only its own part of a shared field or keep a masked password.
            /// </summary>
            public delegate string IndividualEncoder(string key, string currentField, string newPreference);
            public IndividualEncoder Encoder;
        }

        public enum PreferenceMappingType
        {
            None,
            Registry,
            Config,
            PasswordRules,
            RegistryConcat,
            ConfigFlag,
            EjUser,
            EjUserFlag
        }

        /// <summary>
        /// Assigned once in the constructor; keys are (section, key) tuples compared with
        /// TupleComparer.OrdinalIgnoreCase.
        /// </summary>
        public Dictionary<(string, string), PreferenceMappingInfo> Mappings { get; private set; }

        /// <summary>
        /// The level that will handle the mapped preference
        /// </summary>
        /// <param name="mappingType">Where data is stored</param>
        /// <returns>Preference Level</returns>
        public PreferenceLevel MappedLevel(PreferenceMappingType mappingType)
        {
            // Only the two EjUser mapping types are per user; every other type, including the
            // registry and password-rule ones, is system wide.
            if (mappingType == PreferenceMappingType.EjUser || mappingType == PreferenceMappingType.EjUserFlag)
                return PreferenceLevel.Individual;
            else
                return PreferenceLevel.SystemWide;
        }

        /// <summary>
        /// Get list of all mapped sections, quick unique list used to avoid creating unnecessary lists
        /// </summary>
        public HashSet<string> MappedSections { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// After this runs, every entry has Section, Key, DefLevel and FakeUserPrefId set, and
        /// MappedSections holds each section that has at least one entry.
        /// </summary>
        public ServicePreferenceMappings()
        {
            // Each (section, key) pair must appear once; a repeated pair makes the collection
            // initializer's Add throw, and the constructor fails.
            Mappings = new Dictionary<(string section, string key), PreferenceMappingInfo>(TupleComparer.OrdinalIgnoreCase) {
                { ("serviceSettings", "systemAdmin"),        new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config,     ColumnName = "admin_mail" } },
                { ("serviceSettings", "defaultFrom"),        new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config,     ColumnName = "default_mail" } },
                { ("serviceSettings", "internalUrl"),        new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config,     ColumnName = "cgi_url_internal" } },
                { ("serviceSettings", "externalUrl"),        new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config,     ColumnName = "cgi_url" } },
                { ("serviceSettings", "cgiBinPath"),         new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config,     ColumnName = "cgi_bin" } },
                { ("serviceSettings", "emailTag"),           new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config,     ColumnName = "tag"} },
                { ("serviceSettings", "attachmentPath"),     new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config,     ColumnName = "attachment_path", Decoder = AttachmentPathDecoder } },
                { ("serviceSettings", "templatePath"),       new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config,     ColumnName = "template_path"} },

                { ("serviceSettings", "statusReqAccept"),    new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 296, DefaultValue = "1" } },
                { ("serviceSettings", "notifyOpenReqs"),     new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 8,   DefaultValue = "0" } },
                { ("serviceSettings", "notifyAfterDays"),    new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 21,  DefaultValue = "3" } },
                { ("serviceSettings", "notifyTimeofday"),    new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 319, DefaultValue = "00:00:00" } },
                { ("serviceSettings", "systemClock"),        new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 59,  DefaultValue = "1" } },
                { ("serviceSettings", "outboundDefaultStyle"),new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 268, DefaultValue = "" } },
                { ("serviceSettings", "minFaqScore"),        new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 132, DefaultValue = "0.10", Decoder = PercentDecoder, Encoder = PercentEncoder } },
                { ("serviceSettings", "editorFont"),         new PreferenceMappingInfo{ MappingType = PreferenceMappingType.RegistryConcat, RegId = 288, RegMultiPartNo = 3, DefaultValue = "normal 11pt 'Verdana'" } },
                { ("serviceSettings", "editorFontSize"),     new PreferenceMappingInfo{ MappingType = PreferenceMappingType.RegistryConcat, RegId = 288, RegMultiPartNo = 2, DefaultValue = "normal 11pt 'Verdana'" } },
                { ("serviceSettings", "editorFontWeight"),   new PreferenceMappingInfo{ MappingType = PreferenceMappingType.RegistryConcat, RegId = 288, RegMultiPartNo = 1, DefaultValue = "normal 11pt 'Verdana'" } },
                { ("serviceSettings", "xpostMinutes"),       new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 188, DefaultValue = "0" } },

                { ("serviceSettings", "externalAccess"),     new PreferenceMappingInfo{ MappingType = PreferenceMappingType.ConfigFlag, ColumnName = "flags", FlagBitNo = 1 } },
                { ("serviceSettings", "preventNewPersonEmail"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.ConfigFlag, ColumnName = "flags", FlagBitNo = 6 } },
                { ("serviceSettings", "autoCreatePerson"),   new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 343, DefaultValue = "1" } },
                { ("serviceSettings", "enableMessageEdit"),  new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 105, DefaultValue = "0" } },
                { ("serviceSettings", "trackAllLinks"),      new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 331, DefaultValue = "1" } },
                { ("serviceSettings", "useAttachmentFolders"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 253, DefaultValue = "0" } },
                { ("serviceSettings", "ticketLogSystem"),    new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 357, DefaultValue = "0" } },
                { ("serviceSettings", "customerAuthFromWebServer"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.ConfigFlag, ColumnName = "flags", FlagBitNo = 12 } },
                { ("serviceSettings", "onInternet"),         new PreferenceMappingInfo{ MappingType = PreferenceMappingType.ConfigFlag, ColumnName = "flags", FlagBitNo = 16 } },
                { ("serviceSettings", "anonymizeUsersOnReply"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.ConfigFlag, ColumnName = "flags", FlagBitNo = 17 } },

                { ("serviceSettings", "unpublishedWorkflowName"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 209, DefaultValue = "" } },
                { ("serviceSettings", "publishedWorkflowName"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 210, DefaultValue = "" } },
                { ("serviceSettings", "expiredWorkflowName"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,   RegId = 211, DefaultValue = "" } },

            
                { ("serviceSMTP", "host"),       new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config, ColumnName = "smtp_host", Decoder = SmtpDecoder, Encoder = SmtpEncoder } },
                { ("serviceSMTP", "port"),       new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config, ColumnName = "smtp_host", Decoder = SmtpDecoder, Encoder = SmtpEncoder } },
                { ("serviceSMTP", "user"),       new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config, ColumnName = "smtp_host", Decoder = SmtpDecoder, Encoder = SmtpEncoder } },
                { ("serviceSMTP", "password"),   new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config, ColumnName = "smtp_host", Decoder = SmtpDecoder, Encoder = SmtpEncoder } },
                { ("serviceSMTP", "useSSL"),     new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Config, ColumnName = "smtp_host", Decoder = SmtpDecoder, Encoder = SmtpEncoder } },
                { ("serviceSMTP", "checkConnection"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry, RegId = 52, DefaultValue = "0" } },

                { ("sms", "module"),              new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry, RegId = 258, DefaultValue = "" } },
                { ("sms", "defaultCountryCode"),  new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry, RegId = 94,  DefaultValue = "" } },
                { ("sms", "serviceEndpoint"),     new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry, RegId = 90,  DefaultValue = "sms.carrot.no" } },
                { ("sms", "sender"),              new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry, RegId = 259, DefaultValue = "" } },
                { ("sms", "pluginConfig"),        new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry, RegId = 327, DefaultValue = "", Encoder = SmsPluginEncoder } },

                { ("ccAuthentication", "externalAuth"),  new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,      RegId = 50,  DefaultValue = "0" } },
                { ("ccAuthentication", "externalAuthLink"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,  RegId = 51,  DefaultValue = "" } },
                { ("ccAuthentication", "hidePassword"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry,       RegId = 107, DefaultValue = "0" } },
                { ("ccAuthentication", "rulesEnabled"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.ConfigFlag,     ColumnName = "flags", FlagBitNo = 14 } },
                { ("ccAuthentication", "minTotal"),      new PreferenceMappingInfo{ MappingType = PreferenceMappingType.PasswordRules, ColumnName = "min_characters", ForceRowId = 2 } },
                { ("ccAuthentication", "minNum"),        new PreferenceMappingInfo{ MappingType = PreferenceMappingType.PasswordRules, ColumnName = "min_numbers", ForceRowId = 2 } },
                { ("ccAuthentication", "minLC"),         new PreferenceMappingInfo{ MappingType = PreferenceMappingType.PasswordRules, ColumnName = "min_lowercase", ForceRowId = 2 } },
                { ("ccAuthentication", "minUC"),         new PreferenceMappingInfo{ MappingType = PreferenceMappingType.PasswordRules, ColumnName = "min_uppercase", ForceRowId = 2 } },
                { ("ccAuthentication", "minSpec"),       new PreferenceMappingInfo{ MappingType = PreferenceMappingType.PasswordRules, ColumnName = "min_special", ForceRowId = 2 } },
                { ("userAuthentication", "userMinTotal"),new PreferenceMappingInfo{ MappingType = PreferenceMappingType.PasswordRules, ColumnName = "min_characters", ForceRowId = 1 } },
                { ("userAuthentication", "userMinNum"),  new PreferenceMappingInfo{ MappingType = PreferenceMappingType.PasswordRules, ColumnName = "min_numbers", ForceRowId = 1 } },
                { ("userAuthentication", "userMinLC"),   new PreferenceMappingInfo{ MappingType = PreferenceMappingType.PasswordRules, ColumnName = "min_lowercase", ForceRowId = 1 } },
                { ("userAuthentication", "userMinUC"),   new PreferenceMappingInfo{ MappingType = PreferenceMappingType.PasswordRules, ColumnName = "min_uppercase", ForceRowId = 1 } },
                { ("userAuthentication", "userMinSpec"), new PreferenceMappingInfo{ MappingType = PreferenceMappingType.PasswordRules, ColumnName = "min_special", ForceRowId = 1 } },
                { ("request", "autoStartTimer"),        new PreferenceMappingInfo{ MappingType = PreferenceMappingType.Registry, RegId = 133, DefaultValue = "1" } },
        };
            // The compound assignment below adds 65536 before storing, so the first entry
            // enumerated gets 2130771968 and the second 2130837504; more than 255 entries would
            // push the value past int.MaxValue.
            var fakeUserPrefId = 2130706432;
            foreach (var kvp in Mappings)
            {
                // Ids follow the dictionary's enumeration order, so adding, removing or reordering
                // table entries can change the ids of the entries after them.
                kvp.Value.FakeUserPrefId = fakeUserPrefId += 65536;
                kvp.Value.Key = kvp.Key.Item2;
                kvp.Value.Section = kvp.Key.Item1;
                // Compared case-sensitively with ==, unlike MappedSections, which uses
                // StringComparer.OrdinalIgnoreCase; any other section, e.g. serviceSMTP, gets
                // SystemWide.
                if (kvp.Key.Item1 == "request" || kvp.Key.Item1 == "notification" || kvp.Key.Item1 == "notificationEmail" || kvp.Key.Item1 == "notificationSms")
                    kvp.Value.DefLevel = PreferenceLevel.Individual;
                else
                    kvp.Value.DefLevel = PreferenceLevel.SystemWide;

                // The HashSet ignores repeats, so a section is stored once however many keys it
                // has.
                MappedSections.Add(kvp.Key.Item1);
            }
        }

        /// <summary>
        /// Returned by SmtpParser in place of the password when masking; SmtpEncoder and
        /// SmsPluginEncoder read an incoming value equal to this text as "keep the stored
        /// password", so a real password equal to it cannot be saved.
        /// </summary>
        public const string PasswordMask = "•••••";
        /// <summary>
        /// With the license, the stored column value is ignored and the path is built as
        /// ArchivePath/_CS/attachments; without it the raw column value is returned unchanged.
        /// </summary>
        public static string AttachmentPathDecoder(string key, string rawValue)
        {
            if (SoContext.CurrentPrincipal.HasLicense("zenretix.online"))
            {
                return Path.Combine(ZenreTix.Configuration.ConfigFile.Documents.ArchivePath, "_CS", "attachments");
            }
            return rawValue;
        }
        /// <summary>
        /// Parses the whole shared smtp_host field and returns the part named by key; the password
        /// part always comes back as PasswordMask, because SmtpParser masks by default.
        /// </summary>
        public static string SmtpDecoder(string key, string rawValue)
        {
            SmtpParser(rawValue, out string protocol, out string user, out string port, out string password, out string host, out string usessl);
            // Lower-casing lets the mixed-case key useSSL match "usessl"; any key outside these
            // five throws SoException.
            switch (key.ToLowerInvariant())
            {
                case "host":
                    return host;
                case "port":
                    return port;
                case "user":
                    return user;
                case "password":
                    return password;
                case "usessl":
                    return usessl;
                default:
                    throw new SoException(key + " not supported for SMTP preference", true);
            }
        }

        public static string SmtpEncoder(string key, string currentField, string newPreference)
        {
            // Parsed unmasked so the real password is available to write back.
            SmtpParser(currentField, out string protocol, out string user, out string port, out string password, out string host, out string usessl, false);
            switch (key.ToLowerInvariant())
            {
                case "host":
                    host = newPreference;
                    break;
                case "port":
                    port = newPreference;
                    break;
                case "user":
                    user = newPreference;
                    break;
                case "password":
                    // A masked value means unchanged, so the password parsed from currentField is
                    // kept.
                    if (newPreference != PasswordMask)
                    {
                        password = newPreference;
                    }
                    break;
                case "usessl":
                    usessl = newPreference;
                    break;
                default:
                    throw new SoException(key + " not supported for SMTP preference", true);
            }
            return $"{(usessl == "1" ? "smtps" : "smtp")}://" + WebUtility.UrlEncode(user) + ":" + WebUtility.UrlEncode(password) + "@" + host + ":" + port;
        }

        public static void SmtpParser(string rawValue, out string protocol, out string user, out string port, out string password, out string host, out string usessl, bool maskPassword = true)
        {
            // An empty string gives one empty piece, so every part comes out empty (password
            // masked when maskPassword is set) and usessl "0"; pieces after the fourth are
            // ignored.
            var splat = rawValue.Split(':');
            protocol = splat.Length > 0 ? splat[0] : "smtp";
            user = (splat.Length > 1 ? splat[1] : "").TrimStart('/');
            var passHost = (splat.Length > 2 ? splat[2] : "");
            port = splat.Length > 3 ? splat[3] : "";

            // The password is the text before the first '@' and the host the text after it, up to
            // any further '@'.
            splat = passHost.Split('@');
            password = splat.Length > 0 ? splat[0] : "";
            // Decoding reverses the WebUtility.UrlEncode in SmtpEncoder, including '+' back to a
            // space.
            user = WebUtility.UrlDecode(user);
            // SmtpDecoder uses the default and so only ever shows the mask; SmtpEncoder passes
            // false to get the real password for rebuilding the field.
            if (maskPassword)
            {
                password = PasswordMask;
            }
            else
            {
                password = WebUtility.UrlDecode(password);
            }

            host = splat.Length > 1 ? splat[1] : "";
            // Only "smtps", in any letter case, turns SSL on; any other protocol text reads as
            // "0".
            usessl = protocol.ToLowerInvariant() == "smtps" ? "1" : "0";
        }

        /// <summary>
        /// The registry holds a fraction and the preference shows a percentage: "0.25" gives "25".
        /// Blank or non-numeric input gives "0"; NumberStyles.Any with the invariant culture takes
        /// '.' as the decimal point and also accepts signs, thousands separators and exponents.
        /// </summary>
        string PercentDecoder(string key, string rawValue)
        {
            if (string.IsNullOrWhiteSpace(rawValue))
                return "0";
            if (double.TryParse(rawValue, NumberStyles.Any, CultureInfo.InvariantCulture, out double decValue))
                return (decValue * 100).ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// The "F2" format rounds to two decimals of the fraction, so anything finer than a whole
        /// percent is lost on save: "12.34" becomes 0.1234 and is stored as "0.12".
        /// </summary>
        string PercentEncoder(string key, string currentField, string newPreference)
        {
            if (string.IsNullOrWhiteSpace(newPreference))
                return "0";
            // This is the reverse of PercentDecoder, written with two decimals: "15" becomes
            // "0.15". Blank input, and input that does not parse as a number, becomes "0".
            if (double.TryParse(newPreference, NumberStyles.Any, CultureInfo.InvariantCulture, out double numValue))
                return (numValue / 100.0).ToString("F2", CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// pluginConfig is text of "key = value" lines. Collects each password-like pair (key
        /// containing "password" in any case) from the stored text, then walks the new text and
        /// swaps any such value equal to PasswordMask for the stored one; every line is rebuilt, so
        /// spacing around '=' becomes " = ".
        /// </summary>
        string SmsPluginEncoder(string key, string currentField, string newPreference)
        {
            var currentSplat = currentField.Split('\n');
            var currentDict = new Dictionary<string, string>();
            for (int i = 0; i < currentSplat.Length; i++)
            {
                var instSplat = SmsPluginSplitAndTrimLine(currentSplat[i]);
                // Only lines with both a key and a non-empty value are collected; a password key
                // repeated in the stored text makes Add throw ArgumentException.
                if (instSplat.Length == 2 && instSplat[0].ToLowerInvariant().Contains("password"))
                {
                    currentDict.Add(instSplat[0].ToLowerInvariant(), instSplat[1]);
                }
            }

            var newSplat = newPreference.Split('\n');
            for (int i = 0; i < newSplat.Length; i++)
            {
                var instSplat = SmsPluginSplitAndTrimLine(newSplat[i]);
                // Keys are matched lower-cased, so letter case may differ between the old and new
                // text; a masked key missing from the stored text makes the lookup throw
                // KeyNotFoundException.
                if (instSplat.Length == 2 && instSplat[0].ToLowerInvariant().Contains("password") && instSplat[1] == PasswordMask)
                {
                    instSplat[1] = currentDict[instSplat[0].ToLowerInvariant()];
                }

                // A line without a usable '=' comes back as one element and is written unchanged.
                newSplat[i] = SmsPluginReassembleLine(instSplat);
            }
            // Lines are rejoined with '\n'; a trailing '\r' is removed from values by Trim but
            // stays on lines without a usable '='.
            return string.Join("\n", newSplat);
        }

        /// <summary>
        /// Splits at the first '=', so a value may itself contain '=': " apiPassword= a=b " gives
        /// ["apiPassword", "a=b"]. A line with no '=', '=' first or '=' last is returned whole as
        /// one element, so "key=" with an empty value is never treated as a pair.
        /// </summary>
        public static string[] SmsPluginSplitAndTrimLine(string line)
        {
            var eqInd = line.IndexOf('=');
            if (eqInd < 1 || eqInd == (line.Length - 1))
                return new string[] { line };
            var key = line.Substring(0, eqInd).Trim();
            var value = line.Substring(eqInd + 1).Trim();
            return new string[] { key, value };
        }
        /// <summary>
        /// Joining a pair with " = " normalises the spacing, and a one-element array comes back as
        /// its element unchanged.
        /// </summary>
        public static string SmsPluginReassembleLine(string[] kvp)
        {
            return string.Join(" = ", kvp);
        }
    }
}
