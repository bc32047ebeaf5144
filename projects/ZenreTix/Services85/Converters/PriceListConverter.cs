/*
 * Converts price lists between the CRM.Services and Services85 types in both directions, one at a
 * time or as arrays. Fields are copied one to one, except that the validity dates going into
 * Services85 are re-stamped as DateTimeKind.Unspecified; the reverse direction passes them through
 * unchanged. CustomConverters is called last in each single-object method, and the array methods
 * apply those methods per element.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    public static class PriceListConverter
    {
        public static PriceList ToServices85(this ZenreTix.CRM.Services.PriceList source)
        {
            if (source is null)
                return null;
            var destination = new PriceList();
            destination.PriceListId = source.PriceListId;
            destination.ERPPriceListKey = source.ERPPriceListKey;
            destination.QuoteConnectionId = source.QuoteConnectionId;
            destination.Name = source.Name;
            destination.Description = source.Description;
            destination.Currency = source.Currency;
            destination.CurrencyName = source.CurrencyName;
            // SpecifyKind keeps the ticks and only resets Kind. A Utc or Local value therefore
            // keeps its clock time but no longer records which zone it came from, and no
            // conversion to or from UTC happens.
            destination.ValidFrom = DateTime.SpecifyKind(source.ValidFrom, DateTimeKind.Unspecified);
            destination.ValidTo = DateTime.SpecifyKind(source.ValidTo, DateTimeKind.Unspecified);
            destination.IsActive = source.IsActive;
            CustomConverters.ToServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// A null price list gives null here too.
        /// </summary>
        public static ZenreTix.CRM.Services.PriceList FromServices85(this PriceList source)
        {
            if (source is null)
                return null;
            var destination = new ZenreTix.CRM.Services.PriceList();
            destination.PriceListId = source.PriceListId;
            destination.ERPPriceListKey = source.ERPPriceListKey;
            destination.QuoteConnectionId = source.QuoteConnectionId;
            destination.Name = source.Name;
            destination.Description = source.Description;
            destination.Currency = source.Currency;
            destination.CurrencyName = source.CurrencyName;
            // No Kind is set on the way back, so a date that went through ToServices85 returns as
            // Unspecified rather than with its first Kind.
            destination.ValidFrom = source.ValidFrom;
            destination.ValidTo = source.ValidTo;
            destination.IsActive = source.IsActive;
            CustomConverters.FromServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// A null array gives null. Otherwise each slot is converted in index order, and null slots
        /// stay null.
        /// </summary>
        public static PriceList[] ToServices85(this ZenreTix.CRM.Services.PriceList[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new PriceList[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].ToServices85();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.PriceList[] FromServices85(this PriceList[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new ZenreTix.CRM.Services.PriceList[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].FromServices85();
            }
            return destination;
        }
    }
}
