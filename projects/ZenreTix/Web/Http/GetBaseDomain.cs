using System;

namespace ZenreTix.Web.Http
{
    /// <summary>
    /// Finds the registered domain of a host, such as "example.com" for "mx1.mail.example.com" or
    /// "example.co.uk" for "mail.example.co.uk".
    /// </summary>
    public static class GetBaseDomain
    {
        /// <summary>
        /// The registered domain of the URL's host: its last two labels, or its last three when the
        /// second-to-last label is a second-level name under a two-letter country domain (co.uk, com.au, ...).
        /// A host that is an IP address, or that has no more labels than that, is returned as it is.
        /// </summary>
        public static string GetDomainFromUrl(string url)
        {
            var host = new Uri(url).Host.TrimEnd('.');
            if (Uri.CheckHostName(host) == UriHostNameType.IPv4 || Uri.CheckHostName(host) == UriHostNameType.IPv6)
                return host;

            var labels = host.Split('.');
            var keep = 2;
            if (labels.Length >= 3 && labels[labels.Length - 1].Length == 2 && SecondLevel.Contains(labels[labels.Length - 2].ToLowerInvariant()))
                keep = 3;
            if (labels.Length <= keep)
                return host;
            return string.Join(".", labels, labels.Length - keep, keep);
        }

        private static readonly System.Collections.Generic.HashSet<string> SecondLevel = new System.Collections.Generic.HashSet<string>
        {
            "co", "com", "net", "org", "ac", "gov", "edu", "ne", "or", "go",
        };
    }
}
