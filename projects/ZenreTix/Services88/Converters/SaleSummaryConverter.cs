/*
 * Converts sale summary figures between the CRM service model and the Services88 model, singly or
 * as arrays. The figures fall into six groups: Sold, Lost, Open, PreviousOverdue, CurrentOverdue
 * and FutureOpen. Each group has a field named after it plus totals in base and own currency, and
 * the Open, PreviousOverdue, CurrentOverdue and FutureOpen groups also carry weighted figures in
 * both currencies. Every value is copied as is, and each single-object method then passes the new
 * object to the overload that takes a target.
 */
namespace ZenreTix.Services88.Converters
{
    public static class SaleSummaryConverter
    {
        public static SaleSummary? ToServices88(this ZenreTix.CRM.Services.SaleSummary? source)
        {
            if (source == null) return null;

            // There are twenty-eight assignments: BaseCurrency and OwnCurrency, then three fields
            // each for Sold and Lost and five each for the other four groups. Nothing here sums,
            // converts between currencies, or checks that a weighted figure stays within its
            // total, so inconsistent input comes through unchanged.
            var result = new ZenreTix.Services88.SaleSummary()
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

            // This runs after all twenty-eight fields are set, so anything the overload writes
            // replaces the copied figure.
            source.ToServices88(result);

            return result;
        }
        public static ZenreTix.CRM.Services.SaleSummary? FromServices88(this SaleSummary? source)
        {
            if (source == null) return null;

            // The reverse copy uses the same twenty-eight fields in the same order, and no
            // SpecifyKind call appears in either direction.
            var result = new ZenreTix.CRM.Services.SaleSummary()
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

            // This is called after the copy, as in the other direction.
            source.FromServices88(result);

            return result;
        }

        /// <summary>
        /// A null array maps to null and an empty one to an empty array. Otherwise the result holds
        /// one converted summary per slot, in the same order, with null slots kept null.
        /// </summary>
        public static SaleSummary[]? ToServices88(this ZenreTix.CRM.Services.SaleSummary[]? source)
        {
            if (source == null) return null;

            // The array is sized from source.Length so that result[i] lines up with source[i].
            SaleSummary[] result = new SaleSummary[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        /// <summary>
        /// Uses the same per-slot mapping back to CRM, with each element a new CRM summary built by
        /// the single-object FromServices88.
        /// </summary>
        public static ZenreTix.CRM.Services.SaleSummary[]? FromServices88(this SaleSummary[]? source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.SaleSummary[]? result = new ZenreTix.CRM.Services.SaleSummary[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;            
        }     
    }
}
