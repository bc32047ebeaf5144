/*
 * Converts per-sale summary lines between the CRM service model and the Services88 model, singly
 * or as arrays. Plain fields are copied, and Status and Completed go through their own conversion
 * calls. SaleDate and Registered are re-tagged as DateTimeKind.Unspecified, but only on the way
 * into Services88. The single-object methods return right after the property copy, with no call to
 * an overload taking a target.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class SaleSummaryItemConverter
    {
        public static SaleSummaryItem? ToServices88(this ZenreTix.CRM.Services.SaleSummaryItem? source)
        {
            if (source == null) return null;

            // SaleDate and Registered keep their clock reading and only their Kind changes, so
            // ToLocalTime on the result treats them as UTC.
            var result = new ZenreTix.Services88.SaleSummaryItem()
            {
                SaleId = source.SaleId,
                SaleDate = DateTime.SpecifyKind(source.SaleDate, DateTimeKind.Unspecified),
                Probability = source.Probability,
                Heading = source.Heading,
                Amount = source.Amount,
                Currency = source.Currency,
                AmountInBaseCurrency = source.AmountInBaseCurrency,
                Status = source.Status.ToServices88(),
                Completed = source.Completed.ToServices88(),
                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
            };

            // The result is returned straight from the initializer, so only the ten listed fields
            // reach it and anything else on the source is dropped.
            return result;
        }
        public static ZenreTix.CRM.Services.SaleSummaryItem? FromServices88(this SaleSummaryItem? source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.SaleSummaryItem()
            {
                SaleId = source.SaleId,
                SaleDate = source.SaleDate,
                Probability = source.Probability,
                Heading = source.Heading,
                Amount = source.Amount,
                Currency = source.Currency,
                AmountInBaseCurrency = source.AmountInBaseCurrency,
                Status = source.Status.FromServices88(),
                Completed = source.Completed.FromServices88(),
                Registered = source.Registered,
            };

            return result;
        }

        /// <summary>
        /// Null in gives null out, and empty in gives empty out. A null slot maps to null at the
        /// same index.
        /// </summary>
        public static SaleSummaryItem[]? ToServices88(this ZenreTix.CRM.Services.SaleSummaryItem[]? source)
        {
            if (source == null) return null;

            SaleSummaryItem[] result = new SaleSummaryItem[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.SaleSummaryItem[]? FromServices88(this SaleSummaryItem[]? source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.SaleSummaryItem[]? result = new ZenreTix.CRM.Services.SaleSummaryItem[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;            
        }     
    }
}
