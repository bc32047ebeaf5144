using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM
{
    /// <summary>
    /// A class that can be used for calculating the various financial values of quote alternatives, quote lines,
    /// quote versions etc. according to the Quote Calculation Rules written in the Quote V2 specs.
    /// </summary>
    public static class QuoteCalculation
    {
        /// <summary>
        /// Creates a container with the version, alternative, and quote lines.
        /// Calculates financial values for the alternative and the request lines within.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static QuoteVersionResponseInfo CalculateVersionWithAlternatives(QuoteVersionContextInfo context)
        {
            // Runs each alternative in turn; a null or empty alternative list still falls through
            // to the timestamp and state update below.
            if (context.CRMAlternativesWithLines != null &&
                context.CRMAlternativesWithLines.Any())
            {
                foreach (QuoteAlternativeWithLinesInfo alt in context.CRMAlternativesWithLines)
                {
                    // Each alternative recalculates its own lines first, so the alternative totals
                    // always come from freshly computed line prices.
                    CalculateQuoteAlternativeWithLines(alt);
                }
            }

            // Local time is stamped even when no alternative was recalculated.
            context.CRMQuoteVersion.LastRecalculated = DateTime.Now;

            // Only the not-calculated draft state moves to Draft; any other state is left as it
            // is.
            if (context.CRMQuoteVersion.State == QuoteVersionStateInfo.DraftNotCalculated)
            {
                // Set version state to "calculated draft"
                context.CRMQuoteVersion.State = QuoteVersionStateInfo.Draft;
            }

            return new QuoteVersionResponseInfo(context);
        }

        /// <summary>
        /// Calculates financial values for the alternative and the request lines within.
        /// </summary>
        /// <param name="alt"></param>
        /// <returns></returns>
        public static QuoteAlternativeWithLinesInfo CalculateQuoteAlternativeWithLines(QuoteAlternativeWithLinesInfo alt)
        {
            // Lines must be done before the alternative, because the alternative SubTotal is the
            // sum of the line TotalPrice values.
            CalculateQuoteLines(alt.CRMQuoteLines);
            CalculateValues(alt);

            return alt;
        }

        /// <summary>
        /// Calculates financial values for every line in the array, unless the array
        /// is empty or null. The function changes the contents of the quote lines in
        /// the array.
        /// </summary>
        /// <param name="lines"></param>
        /// <returns></returns>
        public static QuoteLineInfo[] CalculateQuoteLines(QuoteLineInfo[] lines)
        {
            // Null or empty input is returned unchanged; the lines are changed in place and the
            // same array comes back.
            if (lines != null && lines.Count() > 0)
            {
                foreach (var ql in lines)
                {
                    CalculateValues(ql);
                }
            }

            return lines;
        }

        /// <summary>
        /// Calculates the remaining financial values of a quote alternative or quote line,
        /// providing that the TotalPrice and SubTotal values have already been calculated.
        /// The values calculated here are as such:
        /// * DiscountAmount: the disocunts applied to the TotalPrice value compared to the SubTotal value
        /// * DiscountPercent: the percent of the DiscountAmount compared to the SubTotal value
        /// * EarningAmount: the amount of the TotalPrice value compared to the totalCost
        /// * EarningPercent: the percent of the EarningAmount value compared to the TotalPrice
        /// </summary>
        /// <param name="t"></param>
        /// <param name="totalCost"></param>
        /// <returns></returns>
        static ICalculationTarget CalculateValues(ICalculationTarget t, double totalCost)
        {
            // The override mode names the one value the user fixed; every other value is derived
            // from it together with SubTotal and totalCost. An unknown mode leaves the target
            // untouched.
            switch (t.UserValueOverride)
            {
                case ValueOverrideInfo.None:
                    // With no override, the discount comes from the ERP values, and any discount
                    // the user typed earlier is overwritten.
                    t.DiscountAmount = t.ERPDiscountAmount;
                    t.DiscountPercent = t.ERPDiscountPercent;
                    CalculateTotalPriceFromDiscount(t);
                    CalculateEarningAmountFromTotalPrice(t, totalCost);
                    CalculateEarningPercentFromEarningAmount(t, t.TotalPrice);
                    break;

                // TotalPrice is taken as entered. Example: SubTotal 200, TotalPrice 150, cost 100
                // gives discount 50 (25%), earning 50 (33.3%).
                case ValueOverrideInfo.OverrideTotal:
                    CalculateDiscountAmountFromTotal(t);
                    CalculateDiscountPercentFromDiscountAmount(t);
                    CalculateEarningAmountFromTotalPrice(t, totalCost);
                    CalculateEarningPercentFromEarningAmount(t, t.TotalPrice);
                    break;

                // DiscountPercent is recomputed from the amount, so a stale percent is replaced.
                case ValueOverrideInfo.OverrideDiscountAmount:
                    CalculateTotalPriceFromDiscount(t);
                    CalculateDiscountPercentFromDiscountAmount(t);
                    CalculateEarningAmountFromTotalPrice(t, totalCost);
                    CalculateEarningPercentFromEarningAmount(t, t.TotalPrice);
                    break;

                case ValueOverrideInfo.OverrideDiscountPercent:
                    // Example: 10% of SubTotal 200 gives DiscountAmount 20 and TotalPrice 180.
                    t.DiscountAmount = t.DiscountPercent * t.SubTotal / 100.0;
                    CalculateTotalPriceFromDiscount(t);
                    CalculateEarningAmountFromTotalPrice(t, totalCost);
                    CalculateEarningPercentFromEarningAmount(t, t.TotalPrice);
                    break;

                case ValueOverrideInfo.OverrideEarningAmount:
                    // Example: cost 100 with earning 30 gives TotalPrice 130; the discount follows
                    // from SubTotal minus 130.
                    CalculateTotalPriceFromEarning(t, totalCost);
                    CalculateDiscountAmountFromTotal(t);
                    CalculateDiscountPercentFromDiscountAmount(t);
                    CalculateEarningPercentFromEarningAmount(t, t.TotalPrice);
                    break;

                case ValueOverrideInfo.OverrideEarningPercent:
                    // EarningAmount is recomputed after TotalPrice, so with a user-entered percent
                    // it matches the price actually set.
                    CalculateTotalPriceFromEarningPercent(t, totalCost);
                    CalculateEarningAmountFromTotalPrice(t, totalCost);
                    CalculateDiscountAmountFromTotal(t);
                    CalculateDiscountPercentFromDiscountAmount(t);
                    break;
            }

            return t;
        }

        #region Calculation methods

        /// <summary>
        /// Calculate the totalPrice such that earningsPercent percent of the totalPrice is equal to totalCost
        /// </summary>
        /// <param name="t"></param>
        /// <param name="totalCost"></param>
        /// <returns></returns>
        private static void CalculateTotalPriceFromEarningPercent(ICalculationTarget t, double totalCost)
        {
            // Decimal is used here to avoid binary rounding, and EarningPercent of 100 makes this
            // zero. A percent far outside the decimal range would throw on conversion.
            decimal denominator = ((decimal)100.00 - (decimal)t.EarningPercent) / (decimal)100.0;

            if (denominator == 0)
            {
                // With no cost, a 100% margin has no unique price, so the current EarningAmount is
                // used as the price.
                if (Math.Abs(totalCost) < double.Epsilon)
                {
                    t.TotalPrice = t.EarningAmount;
                }
                else
                {
                    // Un-calcuable. (but non-zero totalcost) hack big number.
                    t.TotalPrice = 10000000000.00;
                }
            }
            else
            {
                // Example: cost 80 at 20% earning gives 80 / 0.8 = 100.
                t.TotalPrice = (double)((decimal)totalCost / denominator);
            }
        }

        /// <summary>
        /// Calculate the totalPrice such that the difference between totalPrice and totalCost is equal to earnings
        /// </summary>
        /// <param name="t"></param>
        /// <param name="totalCost"></param>
        /// <returns></returns>
        private static void CalculateTotalPriceFromEarning(ICalculationTarget t, double totalCost)
        {
            // Calc Total from earnings amount
            t.TotalPrice = (double)((decimal)totalCost + (decimal)t.EarningAmount);
        }

        /// <summary>
        /// Determines the percentage of the totalPrice that the discountAmount is equal to.
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        private static void CalculateDiscountPercentFromDiscountAmount(ICalculationTarget t)
        {
            // Calc discountPercent from discountAmount
            if (Math.Abs(t.SubTotal) <= double.Epsilon)
            {
                // A zero SubTotal would divide by zero, so the percent is forced to 0 whatever the
                // discount is.
                t.DiscountPercent = 0;
            }
            else
            {
                // The percent is taken of SubTotal, not TotalPrice. Example: 20 off 200 gives 10.
                t.DiscountPercent = t.DiscountAmount * 100.0 / t.SubTotal;
            }
        }

        /// <summary>
        /// Calculates the discountAmount such that the difference between the totalPrice and the subtotal is equal to discountAmount
        /// </summary>
        /// <param name="t"></param>
        static void CalculateDiscountAmountFromTotal(ICalculationTarget t)
        {
            // Calculate discountAmount from totalPrice
            t.DiscountAmount = (double)((decimal)t.SubTotal - (decimal)t.TotalPrice);
        }

        /// <summary>
        /// Calculates the earningsPercent such that earningsPercent percentage of the totalPrice is equal to earningsAmount.
        /// </summary>
        /// <param name="t"></param>
        /// <param name="totalAmount"></param>
        /// <returns></returns>
        private static void CalculateEarningPercentFromEarningAmount(ICalculationTarget t, double totalAmount)
        {
            // A zero price would divide by zero, so the percent is reported as 0 even when the
            // earning is negative.
            if (Math.Abs(totalAmount) <= double.Epsilon)
            {
                t.EarningPercent = 0;
            }
            else
            {
                // The margin is taken against price, not cost. Example: earning 20 on price 100
                // gives 20%.
                t.EarningPercent = t.EarningAmount * 100.0 / totalAmount;
            }
        }

        /// <summary>
        /// Calculates the earningsAmount such that the difference between the totalPrice and the totalCost is equal to earningsAmount.
        /// </summary>
        /// <param name="t"></param>
        /// <param name="totalCost"></param>
        private static void CalculateEarningAmountFromTotalPrice(ICalculationTarget t, double totalCost)
        {
            // Calculate earningAmount from totalPrice
            t.EarningAmount = (double)((decimal)t.TotalPrice - (decimal)totalCost);
        }

        /// <summary>
        /// Calculates the totalPrice such that the difference between the totalPrice and the subtotal is equal to discountAmount
        /// </summary>
        /// <param name="t"></param>
        private static void CalculateTotalPriceFromDiscount(ICalculationTarget t)
        {
            // calculate totalPrice from discountAmount
            t.TotalPrice = (double)((decimal)t.SubTotal - (decimal)t.DiscountAmount);
        }
        #endregion

        /// <summary>
        /// Calculates financial values for the line. This should only be used on products that can be edited by the user.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static QuoteLineInfo CalculateValues(QuoteLineInfo line)
        {
            // SubTotal has to be set before the override calculation, which reads it.
            CalculateQuoteLineSubTotal(line);
            // Basic cost of the product.
            double totalCost = line.Quantity * line.UnitCost;
            // A SubscriptionQuantity of zero or less is ignored, so it acts as a multiplier of 1
            // and never zeroes the cost.
            if (line.IsSubscription && line.SubscriptionQuantity > 0)
                totalCost *= line.SubscriptionQuantity;

            // The cast returns the same object, because the generic calculation modifies its
            // target and returns it.
            return CalculateValues(line, totalCost) as QuoteLineInfo;
        }

        /// <summary>
        /// Calculates financial values for the alternative. This calculation is based on the assumption that all the child lines for this alternative are from the dataset passed to the method and that those have been calculated to most recent state. As such we can calculate based on that data and skip calling the ERP connection for recalculations.
        /// </summary>
        /// <param name="alt"></param>
        /// <returns></returns>
        public static QuoteAlternativeWithLinesInfo CalculateValues(QuoteAlternativeWithLinesInfo alt)
        {
            // The alternative SubTotal is the sum of line prices after line discounts, not list
            // prices, so line discounts are never counted twice.
            alt.CRMAlternative.SubTotal = alt.CRMQuoteLines == null ? 0 :
                alt.CRMQuoteLines.Sum(line => line.TotalPrice);

            // The cost uses the same subscription multiplier rule as the per-line cost.
            double totalCost = alt.CRMQuoteLines == null ? 0 :
                alt.CRMQuoteLines.Sum(line => line.UnitCost * line.Quantity * ((line.IsSubscription && line.SubscriptionQuantity > 0) ? line.SubscriptionQuantity : 1));

            CalculateValues(alt.CRMAlternative, totalCost);
            // This must run after the alternative's DiscountPercent is final, and before VAT,
            // which reads its result.
            CalculateTotalPriceWithAlternativeDiscount(alt);
            CalculateVat(alt);

            return alt;
        }

        public static void CalculateTotalPriceWithAlternativeDiscount(QuoteAlternativeWithLinesInfo alt)
        {
            CalculateTotalPriceWithAlternativeDiscount(alt.CRMQuoteLines, alt.CRMAlternative.DiscountPercent);
        }

        /// <summary>
        /// Spreads the alternative-level percent evenly over every line. Example: TotalPrice 100 at
        /// 10% gives 90. A null line set is skipped.
        /// </summary>
        public static void CalculateTotalPriceWithAlternativeDiscount(IEnumerable<QuoteLineInfo> quoteLines, double discountPercent)
        {
            if (quoteLines != null)
                foreach (var ql in quoteLines)
                    ql.TotalPriceWithAlternativeDiscount = ql.TotalPrice * (1 - discountPercent / 100.0);
        }

        /// <summary>
        /// VAT is computed on the price after the alternative discount, line by line, using each
        /// line's own rate.
        /// </summary>
        public static void CalculateVat(QuoteAlternativeWithLinesInfo alt)
        {
            // If any line has a negative rate, or the lines are null, the alternative VAT keeps
            // its previous value.
            if (alt.CRMQuoteLines == null || alt.CRMQuoteLines.Any(ql => ql.VAT < 0)) return;//as a diagnostics indication , done backwards I know.
            alt.CRMAlternative.VAT = alt.CRMQuoteLines.Sum(ql => (ql.TotalPriceWithAlternativeDiscount * (ql.VAT / 100.0)));
        }

        /// <summary>
        /// Calculates the Subtotal for a quoteLine based on the basic data in the Quoteline.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static QuoteLineInfo CalculateQuoteLineSubTotal(QuoteLineInfo line)
        {
            // List price times quantity, with the same subscription multiplier rule as cost.
            line.SubTotal = line.Quantity * line.UnitListPrice;
            if (line.IsSubscription && line.SubscriptionQuantity > 0)
                line.SubTotal *= line.SubscriptionQuantity;
            return line;
        }

        /// <summary>
        /// Calculates the subtotal cost for the alternative based on the products.
        /// </summary>
        /// <param name="quoteLines"></param>
        /// <returns></returns>
        public static double CalculateQuoteAlternativeSubTotal(QuoteLineInfo[] quoteLines)
        {
            // Null gives 0. The same formula as the line SubTotal summed over lines, ignoring the
            // alternative discount.
            return quoteLines == null ? 0.0 : quoteLines.Sum(line => line.Quantity * line.UnitListPrice * ((line.IsSubscription && line.SubscriptionQuantity > 0) ? line.SubscriptionQuantity : 1));
        }


        /// <summary>
        /// Calculates the total cost for the alternative based on the products.
        /// </summary>
        /// <param name="quoteLines"></param>
        /// <returns></returns>
        public static double CalculateAlternativeCost(QuoteLineInfo[] quoteLines)
        {
            // Null gives 0. This matches the totalCost used when the alternative is calculated.
            double cost = 0;
            if (quoteLines != null)
                cost = quoteLines.Sum(line => line.UnitCost * line.Quantity * ((line.IsSubscription && line.SubscriptionQuantity > 0) ? line.SubscriptionQuantity : 1));

            return cost;
        }

        /// <summary>
        /// Calculates the total minimum price for the alternative based on the lines.
        /// </summary>
        /// <param name="quoteLines"></param>
        /// <returns></returns>
        public static double CalculateAlternativeMinimum(QuoteLineInfo[] quoteLines)
        {
            // Null gives 0. Same multiplier rule, applied to UnitMinimumPrice.
            double cost = 0;
            if (quoteLines != null)
                cost = quoteLines.Sum(line => line.UnitMinimumPrice * line.Quantity * ((line.IsSubscription && line.SubscriptionQuantity > 0) ? line.SubscriptionQuantity : 1));
            return cost;
        }
    }
}
