/*
 * Maps quote alternatives between CRM.Services and Services85 objects, in both directions, singly
 * or in arrays. Ids, the ERP key, texts, ERP and user discounts, VAT, earnings, subtotal, total
 * and the extra fields are copied unchanged. Status and UserValueOverride go through nested
 * converters. No amount is recomputed, so the totals arrive exactly as the source held them, and
 * CustomConverters runs last in each single-object method.
 */
namespace ZenreTix.Services85.Converters
{
    public static class QuoteAlternativeConverter
    {
        /// <summary>
        /// Null in, null out; otherwise a new Services85 QuoteAlternative is filled.
        /// </summary>
        public static QuoteAlternative ToServices85(this ZenreTix.CRM.Services.QuoteAlternative source)
        {
            if (source is null)
                return null;
            var destination = new QuoteAlternative();
            destination.QuoteAlternativeId = source.QuoteAlternativeId;
            destination.ERPQuoteAlternativeKey = source.ERPQuoteAlternativeKey;
            destination.QuoteVersionId = source.QuoteVersionId;
            destination.Name = source.Name;
            destination.Description = source.Description;
            // Status is converted through its own extension call instead of being assigned.
            destination.Status = source.Status.ToServices85();
            destination.Reason = source.Reason;
            // The ERP discount and the user discount are kept as separate percent-and-amount
            // pairs, and neither is derived from the other here.
            destination.ERPDiscountPercent = source.ERPDiscountPercent;
            destination.ERPDiscountAmount = source.ERPDiscountAmount;
            destination.DiscountPercent = source.DiscountPercent;
            destination.DiscountAmount = source.DiscountAmount;
            // UserValueOverride is converted by an extension call, so a null value is handed to
            // that converter rather than throwing at this line.
            destination.UserValueOverride = source.UserValueOverride.ToServices85();
            destination.VATInfo = source.VATInfo;
            destination.VAT = source.VAT;
            destination.EarningPercent = source.EarningPercent;
            destination.EarningAmount = source.EarningAmount;
            destination.SubTotal = source.SubTotal;
            destination.TotalPrice = source.TotalPrice;
            destination.ExtraField1 = source.ExtraField1;
            destination.ExtraField2 = source.ExtraField2;
            destination.ExtraField3 = source.ExtraField3;
            destination.ExtraField4 = source.ExtraField4;
            destination.ExtraField5 = source.ExtraField5;
            // Runs after Status and UserValueOverride are converted, so the hook sees the complete
            // destination.
            CustomConverters.ToServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// Reverses ToServices85 with the same field list, so a property added to one method must
        /// also be added to the other to survive a round trip.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteAlternative FromServices85(this QuoteAlternative source)
        {
            if (source is null)
                return null;
            var destination = new ZenreTix.CRM.Services.QuoteAlternative();
            destination.QuoteAlternativeId = source.QuoteAlternativeId;
            destination.ERPQuoteAlternativeKey = source.ERPQuoteAlternativeKey;
            destination.QuoteVersionId = source.QuoteVersionId;
            destination.Name = source.Name;
            destination.Description = source.Description;
            destination.Status = source.Status.FromServices85();
            destination.Reason = source.Reason;
            destination.ERPDiscountPercent = source.ERPDiscountPercent;
            destination.ERPDiscountAmount = source.ERPDiscountAmount;
            destination.DiscountPercent = source.DiscountPercent;
            destination.DiscountAmount = source.DiscountAmount;
            destination.UserValueOverride = source.UserValueOverride.FromServices85();
            destination.VATInfo = source.VATInfo;
            destination.VAT = source.VAT;
            destination.EarningPercent = source.EarningPercent;
            destination.EarningAmount = source.EarningAmount;
            destination.SubTotal = source.SubTotal;
            destination.TotalPrice = source.TotalPrice;
            destination.ExtraField1 = source.ExtraField1;
            destination.ExtraField2 = source.ExtraField2;
            destination.ExtraField3 = source.ExtraField3;
            destination.ExtraField4 = source.ExtraField4;
            destination.ExtraField5 = source.ExtraField5;
            CustomConverters.FromServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// Length and order are preserved: index i of the result always comes from index i of the
        /// source.
        /// </summary>
        public static QuoteAlternative[] ToServices85(this ZenreTix.CRM.Services.QuoteAlternative[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new QuoteAlternative[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].ToServices85();
            }
            return destination;
        }

        /// <summary>
        /// This is the same loop toward CRM.Services. A null array gives null, and null elements
        /// stay null.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteAlternative[] FromServices85(this QuoteAlternative[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new ZenreTix.CRM.Services.QuoteAlternative[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].FromServices85();
            }
            return destination;
        }
    }
}
