using System;
using System.Text;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Globalization
{
    /// <summary>
    /// Formats phone numbers between the stored (national) form, the display form seen from the
    /// user's home country, and the international (GSM, "+47...") form, using the country table's
    /// dial-in, dial-out and inter-area prefixes.
    /// </summary>
    public static class PhoneFormatter
    {
        private static Country GetCountry(int countryId)
        {
            if (countryId <= 0)
            {
                return null;
            }
            return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CountryCache>().GetFromId(countryId);
        }

        /// <summary>
        /// Keeps the digits of a number and a leading "+"; null stays null.
        /// </summary>
        public static string CleanNumber(string phone)
        {
            if (phone == null)
            {
                return null;
            }
            var sb = new StringBuilder(phone.Length);
            foreach (char c in phone.Trim())
            {
                if (char.IsDigit(c) || (c == '+' && sb.Length == 0))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The international prefix of a country, e.g. "+47"; empty when the country or its
        /// dial-in prefix is unknown.
        /// </summary>
        public static string GetPrefix(int countryId)
        {
            Country country = GetCountry(countryId);
            if (country == null || string.IsNullOrEmpty(country.PhoneDialInPrefix))
            {
                return string.Empty;
            }
            return "+" + country.PhoneDialInPrefix.TrimStart('+');
        }

        /// <summary>
        /// The number as stored for a country: a leading international prefix of that country
        /// ("+47" or dial-out prefix + "47") is removed, and the inter-area prefix put back where
        /// the country dials one on national calls. Numbers of other countries are left as they are.
        /// </summary>
        public static string FormatNumberForDatabase(int countryId, string phone)
        {
            if (string.IsNullOrEmpty(phone))
            {
                return phone;
            }
            Country country = GetCountry(countryId);
            string national = StripOwnPrefix(country, phone.Trim());
            if (national == null)
            {
                return phone.Trim();
            }
            string interArea = country.PhoneDialInterAreaPrefix;
            if (country.IsInterAreaPrefixMandatoryOnNationalCalls && !national.StartsWith(interArea))
            {
                national = interArea + national;
            }
            return national;
        }

        /// <summary>
        /// The stored number of a country as seen from the home country: national when both are
        /// the same, else international.
        /// </summary>
        public static string FormatNumberForDatabase(int countryId, int homeCountryId, string phone)
        {
            return GetLongDisplayNumber(homeCountryId, countryId, phone);
        }

        public static string GetLongDisplayNumber(int homeCountryId, int countryId, string phone)
        {
            return GetLongDisplayNumber(homeCountryId, countryId, phone, false, false, false);
        }

        /// <summary>
        /// The number for display: as stored when it belongs to the home country (unless
        /// <paramref name="alwaysPrefix"/>), else with the country's international prefix and
        /// without the national inter-area prefix. <paramref name="keepInterAreaPrefix"/> shows
        /// that prefix in parentheses, <paramref name="compact"/> leaves out the space after the
        /// international prefix.
        /// </summary>
        public static string GetLongDisplayNumber(int homeCountryId, int countryId, string phone,
            bool alwaysPrefix, bool keepInterAreaPrefix, bool compact)
        {
            if (string.IsNullOrWhiteSpace(phone))
            {
                return string.Empty;
            }
            phone = phone.Trim();
            if (phone.StartsWith("+") || countryId <= 0 || (countryId == homeCountryId && !alwaysPrefix))
            {
                return phone;
            }
            Country country = GetCountry(countryId);
            string prefix = GetPrefix(countryId);
            if (country == null || prefix.Length == 0)
            {
                return phone;
            }
            string dialOut = country.PhoneDialOutPrefix;
            if (!string.IsNullOrEmpty(dialOut) && phone.StartsWith(dialOut))
            {
                // Already dialled internationally from that country.
                return "+" + phone.Substring(dialOut.Length);
            }
            string interArea = country.PhoneDialInterAreaPrefix;
            string rest = phone;
            string kept = string.Empty;
            if (!string.IsNullOrEmpty(interArea) && rest.StartsWith(interArea)
                && !country.IsInterAreaPrefixMandatoryOnInternationalCalls)
            {
                rest = rest.Substring(interArea.Length);
                if (keepInterAreaPrefix)
                {
                    kept = "(" + interArea + ")";
                }
            }
            return prefix + (compact ? string.Empty : " ") + kept + rest.TrimStart();
        }

        /// <summary>
        /// The short display form: the number as stored for the home country, with the
        /// international prefix for numbers of other countries when <paramref name="showForeignPrefix"/>.
        /// </summary>
        public static string GetShortDisplayNumber(int homeCountryId, int countryId, string phone, bool showForeignPrefix)
        {
            if (string.IsNullOrWhiteSpace(phone))
            {
                return string.Empty;
            }
            if (!showForeignPrefix)
            {
                return phone.Trim();
            }
            return GetLongDisplayNumber(homeCountryId, countryId, phone, false, false, false);
        }

        /// <summary>
        /// The number in international form with digits only, e.g. "+4722334455", as mobile
        /// networks and dialers expect it.
        /// </summary>
        public static string GetGSMNumber(int countryId, string phone)
        {
            if (string.IsNullOrWhiteSpace(phone))
            {
                return string.Empty;
            }
            string clean = CleanNumber(phone);
            if (clean.StartsWith("+"))
            {
                return clean;
            }
            Country country = GetCountry(countryId);
            if (country == null || string.IsNullOrEmpty(country.PhoneDialInPrefix))
            {
                return clean;
            }
            string dialOut = country.PhoneDialOutPrefix;
            if (!string.IsNullOrEmpty(dialOut) && clean.StartsWith(dialOut))
            {
                return "+" + clean.Substring(dialOut.Length);
            }
            string interArea = country.PhoneDialInterAreaPrefix;
            if (!string.IsNullOrEmpty(interArea) && clean.StartsWith(interArea)
                && !country.IsInterAreaPrefixMandatoryOnInternationalCalls)
            {
                clean = clean.Substring(interArea.Length);
            }
            return GetPrefix(countryId) + clean;
        }

        /// <summary>
        /// The display value of a stored number in an entity element (phone list), with the
        /// country's international prefix.
        /// </summary>
        public static string GetEntityElementValue(int countryId, string phone)
        {
            return GetLongDisplayNumber(0, countryId, phone, true, false, false);
        }

        /// <summary>
        /// The stripped (searchable) value of a stored number: its international form, digits only.
        /// </summary>
        public static string GetEntityElementStrippedValue(int countryId, string phone)
        {
            return GetGSMNumber(countryId, phone);
        }

        /// <summary>
        /// The number without the country's own international prefix, or null when it carries none.
        /// </summary>
        private static string StripOwnPrefix(Country country, string phone)
        {
            if (country == null || string.IsNullOrEmpty(country.PhoneDialInPrefix))
            {
                return null;
            }
            string dialIn = country.PhoneDialInPrefix.TrimStart('+');
            string[] starts = { "+" + dialIn, (country.PhoneDialOutPrefix ?? string.Empty) + dialIn };
            foreach (string start in starts)
            {
                if (start.Length > dialIn.Length && phone.StartsWith(start, StringComparison.Ordinal))
                {
                    return phone.Substring(start.Length).TrimStart(' ', '-');
                }
            }
            return null;
        }
    }
}
