using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Plugins;
using MimeKit;
using System.Configuration;
using System.Net.Mime;
using ZenreTix.Configuration;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Resolves the status-service address and stores signed service settings pushed back by the
    /// dispatcher, all as system-wide preferences under the "NetServices" section.
    /// </summary>
    public class NetServices

    {
        /// <summary>
        /// Preference is stored as a preference with primarykey NetServices.StatusURL.
        /// </summary>
        public static string GetNetServicesStatusUrl()
        {
            // Since 11.6.0, the url is specified in an XML file. Note that
            // config files are read-only, but database preferences are not. This departure breaks
            // the primary principle of centralized configuration (only, sort of). The only other way
            // would be to check in a new app version in the complete installer, but then the URLs
            // would not be updateable without a server patch. We need them separated for maintanability.

            string dispatcherUrl = ZenreTix.Configuration.ConfigFile.Client.NetServicesStatusUrl;
            string nextDateText = ZenreTix.Configuration.ConfigFile.Client.NetServicesNextDate;

            // The config file value wins; the stored preference is only consulted when the config
            // entry is blank.
            if (string.IsNullOrWhiteSpace(nextDateText))
            {
                nextDateText = SoPreference.GetPreference(
                    "NetServices", "NextDate", 0, PreferenceLevel.SystemWide, true);
            }
            DateTime nextDate = DateTime.MinValue;
            // If the text is missing or not in "yyyy.MM.dd" form, TryParseExact leaves nextDate at
            // DateTime.MinValue, so the date counts as reached and a URL is resolved.
            DateTime.TryParseExact(nextDateText, "yyyy.MM.dd", null, System.Globalization.DateTimeStyles.None, out nextDate);
            bool dateReached = nextDate < DateTime.Now;
            // New users must update immediately, even if date not yet reached
            bool haveServicesPreference = HasDownloadServicePreference();

            // When neither condition holds, any URL from the config file is still returned, but no
            // preference or built-in fallback is tried.
            if (dateReached || haveServicesPreference)
            {
                // Read our service URL from config file or preference
                if (string.IsNullOrWhiteSpace(dispatcherUrl))
                {
                    dispatcherUrl = SoPreference.GetPreference(
                        "NetServices", "StatusURL", 0, PreferenceLevel.SystemWide, true);
                }
                // Select built-in URL if nothing is specified
                if (string.IsNullOrEmpty(dispatcherUrl))
                {
                    dispatcherUrl = "https://help.vendor.example/dispatcher/v1/Status";
                }
            }

            // A whitespace-only config value is normalised to null so callers only ever see a real
            // URL or null.
            if (string.IsNullOrWhiteSpace(dispatcherUrl))
            { 
                dispatcherUrl = null; 
            }
            ZenreTix.Diagnostics.SoLogger.LogInformation<NetServices>("GetNetServicesStatusUrl={url}", dispatcherUrl);

            return dispatcherUrl;
        }

        /// <summary>
        /// Returns true when the WebtoolsDownloadUrl preference is empty or whitespace, not when it
        /// is set.
        /// </summary>
        static bool HasDownloadServicePreference()
        {
            return string.IsNullOrWhiteSpace(SoPreference.GetPreference(
                "NetServices", "WebtoolsDownloadUrl", 0, PreferenceLevel.SystemWide, true));
        }

        public static bool HasCentralPocketServicesPreference()
        {
            // Since the string can contain any text, it can contain a space, so IsNullOrWhitespace doesn't cut it.
            return !String.IsNullOrEmpty(SoPreference.GetPreference(
                "NetServices", "CentralPocketServicesUrl", 0, PreferenceLevel.SystemWide, true));
        }

        /// <summary>
        /// Falls back to the built-in address only when the preference is null or empty; a
        /// whitespace-only value is returned as it stands.
        /// </summary>
        public static string GetPocketCentralServicesUrl()
        {
            string pcsUrl = SoPreference.GetPreference(
                "NetServices", "CentralPocketServicesUrl", 0, PreferenceLevel.SystemWide, true);

            if (String.IsNullOrEmpty(pcsUrl))
            {
                pcsUrl = "https://centralservices.vendor.example/pocket";
            }

            return pcsUrl;
        }

        /// <summary>
        /// The text is parsed and signature-checked before anything is written, so an
        /// unauthenticated message throws and leaves every preference unchanged.
        /// </summary>
        public static async System.Threading.Tasks.Task UpdateNetServicesStatusAsync(string json_or_xml, CancellationToken cancellationToken = default)
        {
            var d = ParseNetServicesText(json_or_xml);
            string formattedUrls = String.Join("\n", d.Select(pair => "   {0}={1}".FormatWith(pair.Key, pair.Value)).ToArray() );
            ZenreTix.Diagnostics.SoLogger.LogInformation<NetServices>("UpdateNetServicesStatus\n{formattedUrls}", formattedUrls);

            foreach (var pair in d)
            {
                // Every key in the message becomes its own preference, so new keys are stored
                // without code changes.
                await SoPreference.SetPreferenceAsync("NetServices", pair.Key, pair.Value, 0, PreferenceLevel.SystemWide, true, true, cancellationToken);
            }
        }

        static Dictionary<string, string> ParseNetServicesText(string json_or_xml)
        {
            Dictionary<string, string> d;

            // A leading "<" selects the XML format; any other text is treated as JSON, and leading
            // whitespace before "<" sends XML to the JSON parser.
            if (json_or_xml.StartsWith("<"))
            {
                // Old XML text format. Deprecated in 12.2. Keep reading of it, for transition reasons.
                d = ParseNetServicesXml(json_or_xml);
            } else
            {
                d = ParseNetServicesJson(json_or_xml);
            }

            // The public key is an embedded resource, so changing it requires shipping a new
            // assembly.
            var dispatcherPublicKey = GetDispatcherSignaturePublicKey();
            // Note that the Json format doesn't respect the XML signature,
            // since the signing process is really fiddly in XML (where inner text whitespace matters).
            if (!d.VerifySignature(dispatcherPublicKey))
                throw new ZenreTix.Exceptions.SoException("Could not authenticate Dispatcher message", true);

            return d;
        }

        static string GetDispatcherSignaturePublicKey()
        {
            Assembly ass = Assembly.GetExecutingAssembly();
            return new System.IO.StreamReader(ass.GetManifestResourceStream("ZenreTix.DispatcherSignaturePublicKey.xml")).ReadToEnd();
        }

        static Dictionary<string, string> ParseNetServicesXml(string xml)
        {
            var d = new Dictionary<string, string>();
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // A null resolver stops the document from fetching external entities or DTDs while
            // loading.
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            // Only direct children of the root are read; a repeated element name keeps the last
            // value, and nested markup is flattened into InnerText.
            foreach (System.Xml.XmlNode node in doc.DocumentElement.ChildNodes)
            {
                string k = node.Name;
                string v = node.InnerText;
                d[k] = v;
            }
            return d;
        }

        static Dictionary<string, string> ParseNetServicesJson(string json)
        {
            // A JSON "null" body deserializes to null, which then fails at the signature check.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
        }
    }

}
