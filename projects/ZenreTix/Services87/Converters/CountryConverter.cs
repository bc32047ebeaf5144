/*
 * Converts Country records between the CRM Services and Services87 types, in both directions,
 * singly or as arrays. Every member is a plain assignment with no conversion calls, including the
 * ISO codes, the dialling and zip prefixes and the three address layout IDs. Each direction is
 * therefore a field-for-field copy followed by a CustomConverters call on source and target.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class CountryConverter
    {
        public static Country ToServices87(this ZenreTix.CRM.Services.Country source)
        {
            if (source == null)
                return null;
            // Codes and prefixes are not checked, trimmed or reformatted, and the three address
            // layout IDs are each copied separately rather than derived from one another. Deleted
            // is copied like any other member, so a country marked deleted is still converted and
            // returned rather than filtered out.
            var target = new Country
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
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Country FromServices87(this Country source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Country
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
            // This runs after the copy, so anything it assigns replaces the values set in the
            // initializer.
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static Country[] ToServices87(this ZenreTix.CRM.Services.Country[] source)
        {
            if (source == null)
                return null;
            // The result keeps the input's length and order. Null slots stay null, and an empty
            // array maps to an empty array.
            var target = new Country[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.Country[] FromServices87(this Country[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Country[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
