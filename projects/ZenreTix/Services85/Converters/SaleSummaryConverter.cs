/*
 * Converts a sales summary between the internal ZenreTix.CRM.Services model and the Services85
 * model in both directions. The figures are grouped by bucket: Sold, Lost, Open, PreviousOverdue,
 * CurrentOverdue and FutureOpen. Each bucket has a plain value plus totals in BaseCurrency and
 * OwnCurrency, and every bucket except Sold and Lost also carries weighted values in both
 * currencies. Every figure is copied straight across, then CustomConverters runs with source and
 * target, and the array methods convert element by element.
 */
namespace ZenreTix.Services85.Converters
{
    using Internal = ZenreTix.CRM.Services;

    public static class SaleSummaryConverter
    {
        /// <summary>
        /// No figure is recalculated: totals and weighted values are copied as stored, so a summary
        /// whose totals disagree with its plain values stays that way. Amounts are not converted
        /// between BaseCurrency and OwnCurrency here either.
        /// </summary>
        public static SaleSummary ToServices85(this Internal.SaleSummary source)
        {
            if (source == null) 
                return null;

            var target = new SaleSummary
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
            
            // The hook sees the target after all bucket figures are set; a value it writes
            // replaces the copied one.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        /// <summary>
        /// Names the same properties as ToServices85 in the same order; a new bucket or currency
        /// column has to be added to both initializers, since a property missing from one is left
        /// at its default in that direction.
        /// </summary>
        public static Internal.SaleSummary FromServices85(this SaleSummary source)
        {
            if (source == null) 
                return null;

            var target = new Internal.SaleSummary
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
            
            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Returns null for null and otherwise a new array of equal length; each slot i holds the
        /// conversion of source[i], and a null slot stays null because the single-object overload
        /// returns null for it. For an empty input the loop does not run and an empty array is
        /// returned.
        /// </summary>
        public static SaleSummary[] ToServices85(this Internal.SaleSummary[] source)
        {
            if (source == null)
                return null;

            var target = new SaleSummary[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices85(source[i]);
            }

            return target;
        }

        /// <summary>
        /// Follows the same element-wise rule as ToServices85 in the other direction, so converting
        /// an array out and back keeps its length and the positions of null entries.
        /// </summary>
        public static Internal.SaleSummary[] FromServices85(this SaleSummary[] source)
        {
            if (source == null)
                return null;

            var target = new Internal.SaleSummary[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices85(source[i]);
            }

            return target;
        }
    }
}
