/*
 * Keeps in memory the rows of the country table and finds a Country by id, ISO code or English
 * name, local name, phone dial-in prefix or a full phone number. OnLoadAsync fills four lookup
 * maps, and every Get method reads those maps, so lookups only work once a load has run. Several
 * lookups depend on the current principal's home country: one to strip its dial-out prefix and one
 * to pick the country used for multi-language text.
 */
using ZenreTix.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Globalization
{
    [CacheV2]
    public partial class CountryCache : CacheBaseV2
    {
        /// <summary>
        /// The cache as the cache manager holds it, as AssociateCache.GetCurrent gives its cache.
        /// </summary>
        public static CountryCache GetCurrent()
        {
            return ZenreTix.Factory.ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CountryCache>();
        }

        /// <summary>
        /// Set only at the end of OnLoadAsync. Keys of the ISO, name and prefix maps are stored
        /// trimmed and lower-cased, except phone prefixes, which are stored as read.
        /// </summary>
        IReadOnlyDictionary<int, Country> _fromId;
        IReadOnlyDictionary<string, Country> _fromIso;
        IReadOnlyDictionary<string, Country> _fromName;
        IReadOnlyDictionary<string, Country> _fromPrefix;
        /// <summary>
        /// Names the single table this cache reads.
        /// </summary>
        protected internal override IEnumerable<string> TableNames
        {
            get
            {
                return new string[] { "country" };
            }
        }
        public Country GetFromId(int countryId)
        {
            // An unknown id gives null rather than an exception.
            _fromId.TryGetValue(countryId, out var country);
            return country;
        }
        public int[] GetCountryIds()
        {
            return _fromId.Keys.ToArray();
        }
        public Country GetFromIso(string isoCode)
        {
            // The ISO map also holds English names, so "NO", " nor " or "Norway" can all resolve
            // if present; the input is trimmed and lower-cased to match how keys were stored.
            _fromIso.TryGetValue(isoCode.Trim().ToLowerInvariant(), out var result);
            return result;
        }
        public Country GetFromCountryName(string name)
        {
            name = name.Trim().ToLowerInvariant();
            // On an exact miss, it looks for any key that contains the name wrapped in double
            // quotes. For example, "norway" becomes "\"norway\"". The first such key in the map's
            // enumeration order wins.
            if (!_fromName.TryGetValue(name, out var value))
            {
                name = $"\"{name?.ToLowerInvariant()}\"";
                value = _fromName.FirstOrDefault((KeyValuePair<string, Country> c) => c.Key.Contains(name)).Value;
            }
            return value;
        }
        public Country GetFromPhonePrefix(string phonePrefix)
        {
            if (string.IsNullOrEmpty(phonePrefix))
            {
                return null;
            }
            // A leading "+" is dropped because stored dial-in prefixes are matched without it; a
            // lone "+" therefore returns null.
            if (phonePrefix.StartsWith("+"))
            {
                phonePrefix = phonePrefix.Substring(1);
            }
            if (string.IsNullOrEmpty(phonePrefix))
            {
                return null;
            }
            if (_fromPrefix.TryGetValue(phonePrefix, out var value))
            {
                return value;
            }
            return null;
        }
        public Country GetFromPhoneNumber(string strippedPhoneNumber)
        {
            string text = null;
            // With a principal, the home country's dial-out prefix is found; an unknown home
            // country leaves it empty so no stripping happens.
            if (SoContext.CurrentPrincipal != null)
            {
                Country fromId = GetFromId(SoContext.CurrentPrincipal.GetHomeCountryId());
                text = fromId == null ? "" : fromId.PhoneDialOutPrefix;
            }
            // Turns a number dialled with the dial-out prefix into international form. For
            // example, with prefix "00", "004722334455" becomes "+4722334455".
            if (!string.IsNullOrEmpty(text) && strippedPhoneNumber.StartsWith(text))
            {
                strippedPhoneNumber = strippedPhoneNumber.Substring(text.Length);
                strippedPhoneNumber = "+" + strippedPhoneNumber;
            }
            // Only numbers in "+" form, after that rewrite, can be matched.
            if (!strippedPhoneNumber.StartsWith("+"))
            {
                return null;
            }
            if (strippedPhoneNumber.Length < 2)
            {
                return null;
            }
            // Tries prefixes of one, two, three and then four digits after the "+", since
            // GetFromPhonePrefix strips it. The shortest match wins: "+4722..." tries "4" before
            // "47". A number too short for the next length returns null.
            text = strippedPhoneNumber.Substring(0, 2);
            Country country = GetFromPhonePrefix(text);
            if (country != null)
            {
                return country;
            }
            if (strippedPhoneNumber.Length < 3)
            {
                return null;
            }
            text = strippedPhoneNumber.Substring(0, 3);
            country = GetFromPhonePrefix(text);
            if (country != null)
            {
                return country;
            }
            if (strippedPhoneNumber.Length < 4)
            {
                return null;
            }
            text = strippedPhoneNumber.Substring(0, 4);
            country = GetFromPhonePrefix(text);
            if (country != null)
            {
                return country;
            }
            if (strippedPhoneNumber.Length < 5)
            {
                return null;
            }
            text = strippedPhoneNumber.Substring(0, 5);
            country = GetFromPhonePrefix(text);
            if (country != null)
            {
                return country;
            }
            return null;
        }
        public string ParseMultiLanguageString(string multiLangString)
        {
            // Uses the home country, with the fallbacks of GetFromIdWithFallback. If no country is
            // found, the text is returned unchanged.
            Country fromIdWithFallback = GetFromIdWithFallback(SoContext.CurrentPrincipal.GetHomeCountryId());
            if (fromIdWithFallback == null)
            {
                return multiLangString;
            }
            return fromIdWithFallback.ParseMultiLanguageString(multiLangString);
        }
        /// <summary>
        /// Returns the first country found that has an AddressLayout, in this order. First comes
        /// the given id, or the principal's country id when the given id is zero or negative. Next
        /// is the configured application country code looked up in the ISO map. Last is the fixed
        /// id 578. The result can still be null, or lack a layout, if that last lookup also fails.
        /// </summary>
        internal Country GetFromIdWithFallback(int countryId)
        {
            Country value;
            if (countryId <= 0)
            {
                _fromId.TryGetValue(SoContext.CurrentPrincipal.GetCountryId(), out value);
            }
            else
            {
                _fromId.TryGetValue(countryId, out value);
            }
            if (value == null || value.AddressLayout == null)
            {
                string phonePrefix = ConfigFile.Globalization.ApplicationCountryCode;
                _fromIso.TryGetValue(phonePrefix.Trim().ToLowerInvariant(), out value);
            }
            if (value == null || value.AddressLayout == null)
            {
                _fromId.TryGetValue(578, out value);
            }
            return value;
        }
        [CreateSyncVersion(OmitNullableDirective = true)]
        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            // Rows are streamed and indexed into local maps, which are assigned to the fields only
            // after the loop. Readers therefore see either the old maps or fully built new ones,
            // never half-filled maps.
            IAsyncEnumerable<CountryRecordData> source = S.NewSelect<CountryTableInfo>().FromSelectAsync(cancellationToken);
            Dictionary<int, Country> fromId = new Dictionary<int, Country>();
            Dictionary<string, Country> fromPrefix = new Dictionary<string, Country>();
            Dictionary<string, Country> fromIso = new Dictionary<string, Country>();
            Dictionary<string, Country> fromName = new Dictionary<string, Country>();
            await foreach (CountryRecordData row in source)
            {
                Country value = new Country(row);
                // A repeated CountryId makes Add throw and stops the load.
                fromId.Add(value.CountryId, value);
                // For the ISO, name and prefix maps, blank values are skipped and the first row to
                // claim a key keeps it. Later duplicates are ignored rather than overwriting.
                if (value.ISO3166Alpha2 != null && value.ISO3166Alpha2.Trim() != "" && !fromIso.ContainsKey(value.ISO3166Alpha2.Trim().ToLowerInvariant()))
                {
                    fromIso.Add(value.ISO3166Alpha2.Trim().ToLowerInvariant(), value);
                }
                if (value.ISO3166Alpha3 != null && value.ISO3166Alpha3.Trim() != "" && !fromIso.ContainsKey(value.ISO3166Alpha3.Trim().ToLowerInvariant()))
                {
                    fromIso.Add(value.ISO3166Alpha3.Trim().ToLowerInvariant(), value);
                }
                if (value.EnglishName != null && value.EnglishName.Trim() != "" && !fromIso.ContainsKey(value.EnglishName.Trim().ToLowerInvariant()))
                {
                    fromIso.Add(value.EnglishName.Trim().ToLowerInvariant(), value);
                }
                if (value.Name != null && value.Name.Trim() != "" && !fromName.ContainsKey(value.Name.Trim().ToLowerInvariant()))
                {
                    fromName.Add(value.Name.Trim().ToLowerInvariant(), value);
                }
                // The prefix is checked for blank after trimming but stored untrimmed, so a prefix
                // with spaces only matches input with the same spaces.
                if (value.PhoneDialInPrefix != null && value.PhoneDialInPrefix.Trim() != "" && !fromPrefix.ContainsKey(value.PhoneDialInPrefix))
                {
                    fromPrefix.Add(value.PhoneDialInPrefix, value);
                }
            }
            _fromId = fromId;
            _fromPrefix = fromPrefix;
            _fromIso = fromIso;
            _fromName = fromName;
        }
    }
}
