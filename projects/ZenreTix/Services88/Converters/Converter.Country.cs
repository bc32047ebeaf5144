/*
 * Copies country reference data between the CRM.Services Country and the unqualified Country type,
 * in both directions and for arrays. Every property, including the ISO codes, prefixes, address
 * layout ids, Rank and Deleted, is assigned directly with no nested converter. Each single
 * conversion finishes with the CustomConverters hook on the filled result.
 */
#nullable disable
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class CountryConverter
    {
        /// <summary>
        /// No value is validated or transformed: a three-letter code placed in TwoLetterISOCountry,
        /// for example, is passed on unchanged.
        /// </summary>
        public static Country ToServices88(this ZenreTix.CRM.Services.Country source)
        {
            if (source == null)
                return null;

            var result = new Country()
            {
                CountryId = source.CountryId,
                Name = source.Name,
                CurrencyId = source.CurrencyId,
                EnglishName = source.EnglishName,
                TwoLetterISOCountry = source.TwoLetterISOCountry,
                ThreeLetterISOCountry = source.ThreeLetterISOCountry,
                ImageDescription = source.ImageDescription,
                OrgNrText = source.OrgNrText,
                InterAreaPrefix = source.InterAreaPrefix,
                DialInPrefix = source.DialInPrefix,
                ZipPrefix = source.ZipPrefix,
                DomainName = source.DomainName,
                AddressLayoutId = source.AddressLayoutId,
                DomesticAddressLayoutId = source.DomesticAddressLayoutId,
                ForeignAddressLayoutId = source.ForeignAddressLayoutId,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
            };

            // Runs after all eighteen properties are set; any it assigns replace the copies.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }

        /// <summary>
        /// Exact mirror of ToServices88 with the same property list. A property left out of either
        /// list is lost on a round trip.
        /// </summary>
        public static ZenreTix.CRM.Services.Country FromServices88(this Country source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Country()
            {
                CountryId = source.CountryId,
                Name = source.Name,
                CurrencyId = source.CurrencyId,
                EnglishName = source.EnglishName,
                TwoLetterISOCountry = source.TwoLetterISOCountry,
                ThreeLetterISOCountry = source.ThreeLetterISOCountry,
                ImageDescription = source.ImageDescription,
                OrgNrText = source.OrgNrText,
                InterAreaPrefix = source.InterAreaPrefix,
                DialInPrefix = source.DialInPrefix,
                ZipPrefix = source.ZipPrefix,
                DomainName = source.DomainName,
                AddressLayoutId = source.AddressLayoutId,
                DomesticAddressLayoutId = source.DomesticAddressLayoutId,
                ForeignAddressLayoutId = source.ForeignAddressLayoutId,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
            };

            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Produces an array of equal length in the same order, turning null into null both for the
        /// whole array and for single elements.
        /// </summary>
        public static Country[] ToServices88(this ZenreTix.CRM.Services.Country[] source)
        {
            if (source == null)
                return null;

            var result = new Country[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        /// <summary>
        /// Reverse direction with identical rules; an empty array yields an empty array.
        /// </summary>
        public static ZenreTix.CRM.Services.Country[] FromServices88(this Country[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Country[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}
