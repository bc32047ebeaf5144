/*
 * Converts price lists between the CRM service types and the Services84 types, one object or a
 * whole array at a time. Fields are copied one to one, except the two validity dates, whose
 * DateTimeKind is reset on the way into Services84 only. After the copy, each single-object method
 * calls CustomConverters with both objects viewed as Carrier.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class PriceListConverter
    {
        public static PriceList ToServices84(this ZenreTix.CRM.Services.PriceList source)
        {
            if (source == null) return null;

            var result = new PriceList()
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
                IsActive = source.IsActive
            };
            // This runs once every property, including the re-kinded dates, is set. A value the
            // hook writes therefore replaces the copied one.
            CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.PriceList FromServices84(this PriceList source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.PriceList()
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
                IsActive = source.IsActive
            };
            CustomConverters.FromServices84((Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        public static PriceList[] ToServices84(this ZenreTix.CRM.Services.PriceList[] source)
        {
            if (source == null) return null;

            // The result has the same length and order as the input. An empty array gives a new
            // empty array, and a null element gives a null entry because ToServices84 returns null
            // for it.
            var result = new PriceList[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.PriceList[] FromServices84(this PriceList[] source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.PriceList[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices84();
            }
            return result;
        }
    }
}
