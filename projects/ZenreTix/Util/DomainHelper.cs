using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace ZenreTix.Util
{
    public static class DomainHelper
    {
        /// <summary>
        /// The one-second timeout makes a long-running match throw RegexMatchTimeoutException
        /// instead of running on.
        /// </summary>
        public static readonly Regex EmailValidationRegex = new Regex(
            "^(([^<>()[\\]\\\\.,;:\\s@\\\"]+(\\.[^<>()[\\]\\\\.,;:\\s@\\\"]+)*)|(\\\".+\\\"))@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\])|(([a-zA-Z\\-0-9]+\\.)+[a-zA-Z]{2,}))$",
            RegexOptions.None,
            TimeSpan.FromSeconds(1));

        static string[] GetEmailDomainPartsWithoutTLD(string emailAddress)
        {
            var domain = GetEmailDomain(emailAddress);

            // No domain could be extracted at all.
            if (string.IsNullOrWhiteSpace(domain))
                return new string[0];

            var allParts = domain.Split('.');
            // Drop the TLD part from the email address.
            var parts = allParts.Take(allParts.Length - 1).ToArray();

            // Special handling for ".co.uk" and similar.
            if (parts.Length > 0 && parts.Last().ToLowerInvariant() == "co")
                parts = parts.Take(parts.Length - 1).ToArray();
            
            return parts;
        }
        
        public static string GetEmailDomain(string emailAddress)
        {
            var parts = (emailAddress ?? "").Split('@');
            // Input without exactly one '@', such as "abc" or "a@b@c", yields an empty domain.
            if (parts.Length == 2)
                return parts[1].ToLowerInvariant();

            return string.Empty;
        }

        public static string GetPrimaryEmailDomainPart(string emailAddress)
        {
            return GetEmailDomainPartsWithoutTLD(emailAddress).LastOrDefault() ?? string.Empty;
        }

        static string GetWebSiteHost(string website)
        {
            // Callers reject null or blank input first, so Trim cannot see null here.
            website = website.Trim();
            try
            {
                // http://server/ -> server
                var uri = new Uri(website);
                return uri.Host;
            }
            catch (UriFormatException)
            {
                try
                {
                    // server -> server
                    var uri = new Uri("http://" + website);
                    return uri.Host;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        public static string GetWebSiteDomain(string website)
        {
            if (string.IsNullOrWhiteSpace(website))
                return string.Empty;

            var host = GetWebSiteHost(website);
            if (host.StartsWith("www."))
                host = host.Substring(4);
            return host;
        }

        public static string GetPrimaryWebsiteDomainPart(string website)
        {
            if (string.IsNullOrWhiteSpace(website))
                return string.Empty;

            var domain = GetWebSiteDomain(website);

            return GetPrimaryEmailDomainPart("a@" + domain);
        }

        public static string GetPrimaryEmailDomainPartWithSubdomains(string emailAddress)
        {
            var parts = GetEmailDomainPartsWithoutTLD(emailAddress);

            // Join with dots to recreate the email address.
            return string.Join(".", parts);
        }
    }
}
