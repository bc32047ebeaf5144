/*
 * Builds display text for web addresses. A description, when present, leads and the URL follows it
 * in parentheses, cut short if long. The row overload and the async entity overloads all feed into
 * the string version. The async overloads load the entity's URLs and show only the first one.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;

namespace ZenreTix.CRM.Globalization
{
    public static class UrlFormatter
    {
        public static string GetDisplayAddress(string url, string description)
        {
            string displayAddress;

            // For example, description "Home" with a 60-character URL gives "Home (" plus the
            // URL's first 50 characters, then "...)".
            if (!string.IsNullOrEmpty(description))
            {
                displayAddress = description;
                if (!string.IsNullOrEmpty(url))
                {
                    // The 50-character cut applies only when a description is shown alongside the
                    // URL.
                    if (url.Length > 50)
                    {
                        url = url.Substring(0, 50) + "...";
                    }

                    displayAddress += " (" + url + ")";
                }
            }
            else
            {
                // Without a description the URL is returned whole, untruncated, and null stays
                // null.
                displayAddress = url;
            }

            return displayAddress;
        }

        public static string GetDisplayAddress(URLRow urlRow)
        {
            return GetDisplayAddress(urlRow.UrlAddress, urlRow.Description);
        }

        public static async Task<string> GetDisplayAddressAsync(Contact contact, CancellationToken cancellationToken = default)
        {
            var urls = await contact.GetUrlsAsync(cancellationToken);

            if (urls.Count > 0)
            {
                // Only the first URL in list order is shown. An empty list gives an empty string.
                return GetDisplayAddress(urls[0]);
            }
            else
            {
                return string.Empty;
            }
        }

        public static async Task<string> GetDisplayAddressAsync(Person person, CancellationToken cancellationToken = default)
        {
            var urls = await person.GetUrlsAsync(cancellationToken);

            if (urls.Count > 0)
            {
                return GetDisplayAddress(urls[0]);
            }
            else
            {
                return string.Empty;
            }
        }

        public static string StripUrlScheme(string url)
        {
            return Regex.Replace(url, @"^\w+://", "");
        }
    }
}
