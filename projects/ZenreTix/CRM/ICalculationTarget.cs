namespace ZenreTix.CRM
{
    /// <summary>
    /// Common calculation interface for things that behave similar
    /// to SaleLines and QuoteLines, so you can more easily bring
    /// data across.
    /// </summary>
    internal interface ICalculationTarget
    {
        /// <summary>
        /// Says which value the user typed in by hand, so recalculation keeps it and derives the
        /// others from it.
        /// </summary>
        ValueOverrideInfo UserValueOverride { get; set; }
        /// <summary>
        /// ERP discounts are held apart from the user's discounts so both can be shown and
        /// combined.
        /// </summary>
        double ERPDiscountPercent { get; set; }
        double ERPDiscountAmount { get; set; }
        double DiscountPercent { get; set; }
        double DiscountAmount { get; set; }
        double EarningAmount { get; set; }
        double EarningPercent { get; set; }
        /// <summary>
        /// SubTotal comes before discounts; TotalPrice is what remains after them.
        /// </summary>
        double SubTotal { get; set; }
        double TotalPrice { get; set; }
    }
}
