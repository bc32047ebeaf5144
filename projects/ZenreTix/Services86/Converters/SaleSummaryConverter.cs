/*
 * Converts sale summary figures between the CRM service model and the Services86 model, singly or
 * as arrays. The figures come in groups: sold, lost, open, previous overdue, current overdue and
 * future open. Each group has a plain value plus totals in base and own currency, and all groups
 * except sold and lost also carry weighted totals. Every figure is copied as it is: nothing is
 * summed, recomputed or converted between currencies. CustomConverters then gets the pair for any
 * extra mapping.
 */
#pragma warning disable 1591

namespace ZenreTix.Services86.Converters
{
    using System;
    using ZenreTix.Services86;
    using ZenreTix.Util;

    using Service = ZenreTix.CRM.Services;

    public static class SaleSummaryConverter
    {
        #region From Service to Services
        /// <summary>
        /// Returns a new Services86 SaleSummary for a non-null source and null for null.
        /// </summary>
        public static SaleSummary ToServices86(this Service.SaleSummary source)
        {
            // Calling the extension on a null reference does not throw, so this check alone
            // decides the null result.
            if (source == null)
            {
                return null;
            }

            // A straight field copy. With Open at 4, OpenTotalBaseCurrency at 1000 and
            // OpenWeightedBaseCurrency at 250, the target holds 4, 1000 and 250. No check ties the
            // weighted value to the total, or the base-currency totals to the own-currency ones.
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

            // Called last; anything it assigns replaces the copies above.
            CustomConverters.ToServices86(source, target);
            return target;
        }
        #endregion

        #region From Services to Service
        /// <summary>
        /// Reverse direction over the same members, so a summary converted both ways returns the
        /// same figures unless a CustomConverters pass changes them.
        /// </summary>
        public static Service.SaleSummary FromServices86(this SaleSummary source)
        {
            if (source == null)
            {
                return null;
            }

            // The member list matches the ToServices86 initializer. A figure added to only one
            // direction would be left at its default when converting the other way.
            var target = new Service.SaleSummary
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

            CustomConverters.FromServices86(source, target);
            return target;
        }
        #endregion

        #region Array
        /// <summary>
        /// SaleSummary
        /// </summary>
        /// <param name="source">SaleSummary</param>
        /// <returns>Services.SaleSummary</returns>
        public static SaleSummary[] ToServices86(this Service.SaleSummary[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output array has the input's length. Each index is converted on its own, and
            // null elements stay null.
            var target = new SaleSummary[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }

            return target;
        }

        /// <summary>
        /// SaleSummary
        /// </summary>
        /// <param name="source">SaleSummary</param>
        /// <returns>SaleSummary</returns>
        public static Service.SaleSummary[] FromServices86(this SaleSummary[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Same per-index mapping through FromServices86; an empty array gives an empty array.
            var target = new Service.SaleSummary[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }

            return target;
        }
        #endregion
    }
}
