/*
 * Converts Country records between the CRM service type and the Services84 type. Every property,
 * from the ISO codes and dialling prefixes to the three address layout ids, is assigned directly
 * with no nested converter. Each direction ends by passing source and target to CustomConverters.
 * The array overloads map element by element through the single-object methods.
 */
using System;
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converter class for ZenreTix.CRM.Services.Country.
    /// Please use the ToServices84 method to convert this class from the type ZenreTix.CRM.Services.Country 
    /// to the versioned type Country, and FromServices84 to convert it back.
    /// </summary>
    public static class CountryConverter
    {
        #region Country
        public static Country ToServices84(this ZenreTix.CRM.Services.Country source)
        {
            // Null in, null out; no default Country is created.
            if (source == null)
                return (null);

            // Both directions list the same properties. A property added to one initializer but
            // not the other would be lost on a round trip.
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
                Deleted = source.Deleted
            };

            // Runs after the initializer, so values it sets take precedence over the direct
            // copies.
            CustomConverters.ToServices84(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.Country FromServices84(this Country source)
        {
            if (source == null)
                return (null);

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
                Deleted = source.Deleted
            };

            // The reverse hook receives the versioned source and the freshly built CRM target.
            CustomConverters.FromServices84(source, target);

            return target;
        }

        public static Country[] ToServices84(this ZenreTix.CRM.Services.Country[] source)
        {
            if (source == null)
                return (null);

            var array = new Country[source.Length];
            
            // The result is always a new array of the input's length. Nulls stay null at the same
            // index, and an empty input yields an empty array.
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].ToServices84();
            
            return (array);
        }

        public static ZenreTix.CRM.Services.Country[] FromServices84(this Country[] source)
        {
            // A null array returns null, which callers can tell apart from an empty array.
            if (source == null)
                return (null);

            var array = new ZenreTix.CRM.Services.Country[source.Length];
            
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].FromServices84();
            
            return (array);
        }

        #endregion
    }
}
