/*
 * Converts sales summary figures between the ZenreTix.CRM.Services type and the Services84 type,
 * one object or an array at a time. Every member is copied by plain assignment: the two currency
 * members plus each status bucket's value and totals. No value is recomputed, and nothing is
 * converted between currencies. After the copy, CustomConverters receives the source and the
 * target. The array methods map element by element and keep positions.
 */
using System;

using SaleSummaryProxy84 = ZenreTix.CRM.Services.SaleSummary;

// This is generated code

namespace ZenreTix.Services84.Converters
{
    public static class SaleSummaryConverter
    {
        public static SaleSummary ToServices84(this ZenreTix.CRM.Services.SaleSummary source)
        {
            if (source == null)
                return null;

            // Twenty-eight members are copied. Sold and Lost carry a value plus totals in base and
            // own currency. Open, PreviousOverdue, CurrentOverdue and FutureOpen also carry
            // weighted figures in both currencies. Amounts pass through unchanged. A source with
            // SoldTotalBaseCurrency 100 and SoldTotalOwnCurrency 90 arrives with exactly 100 and
            // 90, whatever BaseCurrency and OwnCurrency hold.
            var converted = new SaleSummary
            {
                BaseCurrency = source.BaseCurrency,
                OwnCurrency = source.OwnCurrency,
                SoldTotalBaseCurrency = source.SoldTotalBaseCurrency,
                Sold = source.Sold,
                SoldTotalOwnCurrency = source.SoldTotalOwnCurrency,
                Lost = source.Lost,
                LostTotalBaseCurrency = source.LostTotalBaseCurrency,
                LostTotalOwnCurrency = source.LostTotalOwnCurrency,
                Open = source.Open,
                OpenTotalBaseCurrency = source.OpenTotalBaseCurrency,
                OpenTotalOwnCurrency = source.OpenTotalOwnCurrency,
                OpenWeightedBaseCurrency = source.OpenWeightedBaseCurrency,
                OpenWeightedOwnCurrency = source.OpenWeightedOwnCurrency,
                PreviousOverdue = source.PreviousOverdue,
                PreviousOverdueTotalBaseCurrency = source.PreviousOverdueTotalBaseCurrency,
                PreviousOverdueTotalOwnCurrency = source.PreviousOverdueTotalOwnCurrency,
                PreviousOverdueWeightedBaseCurrency = source.PreviousOverdueWeightedBaseCurrency,
                PreviousOverdueWeightedOwnCurrency = source.PreviousOverdueWeightedOwnCurrency,
                CurrentOverdue = source.CurrentOverdue,
                CurrentOverdueTotalBaseCurrency = source.CurrentOverdueTotalBaseCurrency,
                CurrentOverdueTotalOwnCurrency = source.CurrentOverdueTotalOwnCurrency,
                CurrentOverdueWeightedBaseCurrency = source.CurrentOverdueWeightedBaseCurrency,
                CurrentOverdueWeightedOwnCurrency = source.CurrentOverdueWeightedOwnCurrency,
                FutureOpen = source.FutureOpen,
                FutureOpenTotalBaseCurrency = source.FutureOpenTotalBaseCurrency,
                FutureOpenTotalOwnCurrency = source.FutureOpenTotalOwnCurrency,
                FutureOpenWeightedBaseCurrency = source.FutureOpenWeightedBaseCurrency,
                FutureOpenWeightedOwnCurrency = source.FutureOpenWeightedOwnCurrency,
            };
            // Called once the whole initializer has run, so the custom step sees every total
            // already in place.
            CustomConverters.ToServices84( source, converted );
            return converted;
        }

        [Obsolete( "Use server-side method from SaleSummary type instead" )]
        public static ZenreTix.CRM.Services.SaleSummary FromServices84(this SaleSummary source)
        {
            if (source == null)
                return null;

            // Mirrors the forward list member for member. Because nothing here is derived, a
            // member left out of one list would silently go missing in that direction only.
            var converted = new ZenreTix.CRM.Services.SaleSummary
            {
                BaseCurrency = source.BaseCurrency,
                OwnCurrency = source.OwnCurrency,
                SoldTotalBaseCurrency = source.SoldTotalBaseCurrency,
                Sold = source.Sold,
                SoldTotalOwnCurrency = source.SoldTotalOwnCurrency,
                Lost = source.Lost,
                LostTotalBaseCurrency = source.LostTotalBaseCurrency,
                LostTotalOwnCurrency = source.LostTotalOwnCurrency,
                Open = source.Open,
                OpenTotalBaseCurrency = source.OpenTotalBaseCurrency,
                OpenTotalOwnCurrency = source.OpenTotalOwnCurrency,
                OpenWeightedBaseCurrency = source.OpenWeightedBaseCurrency,
                OpenWeightedOwnCurrency = source.OpenWeightedOwnCurrency,
                PreviousOverdue = source.PreviousOverdue,
                PreviousOverdueTotalBaseCurrency = source.PreviousOverdueTotalBaseCurrency,
                PreviousOverdueTotalOwnCurrency = source.PreviousOverdueTotalOwnCurrency,
                PreviousOverdueWeightedBaseCurrency = source.PreviousOverdueWeightedBaseCurrency,
                PreviousOverdueWeightedOwnCurrency = source.PreviousOverdueWeightedOwnCurrency,
                CurrentOverdue = source.CurrentOverdue,
                CurrentOverdueTotalBaseCurrency = source.CurrentOverdueTotalBaseCurrency,
                CurrentOverdueTotalOwnCurrency = source.CurrentOverdueTotalOwnCurrency,
                CurrentOverdueWeightedBaseCurrency = source.CurrentOverdueWeightedBaseCurrency,
                CurrentOverdueWeightedOwnCurrency = source.CurrentOverdueWeightedOwnCurrency,
                FutureOpen = source.FutureOpen,
                FutureOpenTotalBaseCurrency = source.FutureOpenTotalBaseCurrency,
                FutureOpenTotalOwnCurrency = source.FutureOpenTotalOwnCurrency,
                FutureOpenWeightedBaseCurrency = source.FutureOpenWeightedBaseCurrency,
                FutureOpenWeightedOwnCurrency = source.FutureOpenWeightedOwnCurrency,
            };
            // Reverse-direction hook, run after the full copy for the same reason as in
            // ToServices84.
            CustomConverters.FromServices84( source, converted );
            return converted;
        }

        public static SaleSummary[] ToServices84(this ZenreTix.CRM.Services.SaleSummary[] source)
        {
            if (source == null)
                return null;

            // A null array returns null and an empty one returns an empty array. Otherwise each
            // slot i holds the converted summary from slot i, with null entries kept as null.
            var converted = new SaleSummary[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].ToServices84();

            return converted;
        }

        public static ZenreTix.CRM.Services.SaleSummary[] FromServices84(this SaleSummary[] source)
        {
            if (source == null)
                return null;

            // Same element-by-element mapping back to the ZenreTix.CRM.Services type.
            var converted = new ZenreTix.CRM.Services.SaleSummary[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].FromServices84();

            return converted;
        }
    }
}
