/*
 * Converts price lists in both directions between the ZenreTix.CRM.Services type and the
 * unqualified type. The two directions differ in one respect. ToServices87 re-tags ValidFrom and
 * ValidTo with DateTimeKind.Unspecified, while FromServices87 copies them as they are. Every
 * single-object path finishes by calling CustomConverters with source and target, and the array
 * overloads map each element through those paths.
 */
using ZenreTix.CRM.Services;

using System;

namespace ZenreTix.Services87.Converters
{
    public static class PriceListConverter
    {
        /// <summary>
        /// A null source returns null. Otherwise the text, id and flag fields are copied directly.
        /// </summary>
        public static PriceList ToServices87(this ZenreTix.CRM.Services.PriceList source)
        {
            if (source is null)
            {
                return null;
            }
            // DateTime.SpecifyKind keeps the ticks and changes only Kind, so a ValidFrom of 10:00
            // UTC becomes 10:00 with no zone attached. The value is not shifted to local time.
            var target = new PriceList
            {
                PriceListId = source.PriceListId,
                ERPPriceListKey = source.ERPPriceListKey,
                QuoteConnectionId = source.QuoteConnectionId,
                Name = source.Name,
                Description = source.Description,
                Currency = source.Currency,
                CurrencyName = source.CurrencyName,
                ValidFrom = DateTime.SpecifyKind(source.ValidFrom, DateTimeKind.Unspecified),
                ValidTo = DateTime.SpecifyKind(source.ValidTo, DateTimeKind.Unspecified),
                IsActive = source.IsActive,
            };
            // This is called after every field is set, so CustomConverters works on a complete
            // target.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.PriceList FromServices87(this PriceList source)
        {

            if (source is null)
            {
                return null;
            }
            // ValidFrom and ValidTo are copied unchanged here, so whatever Kind the unqualified
            // object carries reaches the CRM.Services object. A round trip therefore does not
            // restore the original Kind.
            var target = new ZenreTix.CRM.Services.PriceList
            {
                PriceListId = source.PriceListId,
                ERPPriceListKey = source.ERPPriceListKey,
                QuoteConnectionId = source.QuoteConnectionId,
                Name = source.Name,
                Description = source.Description,
                Currency = source.Currency,
                CurrencyName = source.CurrencyName,
                ValidFrom = source.ValidFrom,
                ValidTo = source.ValidTo,
                IsActive = source.IsActive,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// The array is built at the input's length, and a null input gives null. Null elements
        /// stay null through the single-object overload.
        /// </summary>
        public static PriceList[] ToServices87(this ZenreTix.CRM.Services.PriceList[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new PriceList[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This is the reverse of the array method above, and FromServices87 is applied per index.
        /// </summary>
        public static ZenreTix.CRM.Services.PriceList[] FromServices87(this PriceList[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.PriceList[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}
