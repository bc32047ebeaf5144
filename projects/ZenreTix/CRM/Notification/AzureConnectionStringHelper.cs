/*
 * Turns a semicolon-separated connection string into three settings, then builds time-limited
 * shared access headers from them. The constructor fills Endpoint, SasKeyName and SasKeyValue
 * once; getSaSToken reads the last two, and HasRequiredConfiguration reports whether all three
 * were found.
 */
using System;
using System.Globalization;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace ZenreTix.CRM.Notification
{
    /// <summary>
    /// Parses an Azure notification hub connection string
    /// ("Endpoint=sb://ns.servicebus.windows.net/;SharedAccessKeyName=...;SharedAccessKey=...")
    /// and signs the shared access tokens the hub's REST calls carry.
    /// </summary>
    public class AzureConnectionStringHelper
    {
        public AzureConnectionStringHelper(string connectionString)
        {
            // A null string is read as empty, so no property gets set and HasRequiredConfiguration
            // is false.
            foreach (string part in (connectionString ?? string.Empty).Split(';'))
            {
                int pos = part.IndexOf('=');
                // Only the first '=' splits a part, so a key value ending in base64 padding keeps
                // it: "SharedAccessKey=abc=" gives value "abc=".
                if (pos <= 0)
                    continue;
                string key = part.Substring(0, pos).Trim();
                string value = part.Substring(pos + 1).Trim();
                // Unknown keys are ignored, and a repeated key overwrites the earlier value.
                if (string.Equals(key, "Endpoint", StringComparison.OrdinalIgnoreCase))
                {
                    // The REST api is https; the hub name is appended directly, so keep a trailing slash.
                    Endpoint = value.Replace("sb://", "https://");
                    if (!Endpoint.EndsWith("/"))
                        Endpoint += "/";
                }
                else if (string.Equals(key, "SharedAccessKeyName", StringComparison.OrdinalIgnoreCase))
                    SasKeyName = value;
                else if (string.Equals(key, "SharedAccessKey", StringComparison.OrdinalIgnoreCase))
                    SasKeyValue = value;
            }
        }

        public string Endpoint { get; private set; }
        public string SasKeyName { get; private set; }
        public string SasKeyValue { get; private set; }

        public bool HasRequiredConfiguration
        {
            get { return !string.IsNullOrEmpty(Endpoint) && !string.IsNullOrEmpty(SasKeyName) && !string.IsNullOrEmpty(SasKeyValue); }
        }

        /// <summary>
        /// Returns a SharedAccessSignature authorization value for the url, valid for the given minutes.
        /// </summary>
        public string getSaSToken(string uri, int minUntilExpire)
        {
            string targetUri = WebUtility.UrlEncode(uri.ToLowerInvariant()).ToLowerInvariant();
            // Expiry is in Unix seconds, so 60 minutes adds 3600 to the current count.
            long expiresOn = (long)(DateTime.UtcNow.AddMinutes(minUntilExpire) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            string expiry = expiresOn.ToString(CultureInfo.InvariantCulture);
            // The same encoded URI and expiry go into the header, so the receiver can rebuild this
            // text and check the signature.
            string toSign = targetUri + "\n" + expiry;

            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(SasKeyValue)))
            {
                // Base64 can contain '+', '/' and '=', so the signature is URL-encoded before it
                // goes into the header.
                string signature = WebUtility.UrlEncode(Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(toSign))));
                return "SharedAccessSignature sr=" + targetUri + "&sig=" + signature + "&se=" + expiry + "&skn=" + SasKeyName;
            }
        }
    }
}
