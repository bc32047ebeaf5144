/*
 * Converts quote alternatives between the CRM service types and the Services84 types, one object
 * or an array at a time. Most members, including the discount, earning, VAT and total amounts, are
 * copied unchanged, so no amount is recalculated during conversion. Status and UserValueOverride
 * are the only members routed through nested converter overloads. Each single-object method
 * finishes with a CustomConverters call on the pair, viewed as Carrier.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class QuoteAlternativeConverter
    {
        public static QuoteAlternative ToServices84(this ZenreTix.CRM.Services.QuoteAlternative source)
        {
            if (source == null) return null;

            var result = new QuoteAlternative()
            {
                QuoteAlternativeId = source.QuoteAlternativeId,
                ERPQuoteAlternativeKey = source.ERPQuoteAlternativeKey,
                QuoteVersionId = source.QuoteVersionId,
                Name = source.Name,
                Description = source.Description,
                Status = source.Status.ToServices84(),
                Reason = source.Reason,
                ERPDiscountPercent = source.ERPDiscountPercent,
                ERPDiscountAmount = source.ERPDiscountAmount,
                DiscountPercent = source.DiscountPercent,
                DiscountAmount = source.DiscountAmount,
                UserValueOverride = source.UserValueOverride.ToServices84(),
                VATInfo = source.VATInfo,
                VAT = source.VAT,
                EarningPercent = source.EarningPercent,
                EarningAmount = source.EarningAmount,
                SubTotal = source.SubTotal,
                TotalPrice = source.TotalPrice,
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5
            };
            // This runs last, after both nested overloads have returned, so the hook sees
            // converted Status and UserValueOverride values.
            CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.QuoteAlternative FromServices84(this QuoteAlternative source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.QuoteAlternative()
            {
                QuoteAlternativeId = source.QuoteAlternativeId,
                ERPQuoteAlternativeKey = source.ERPQuoteAlternativeKey,
                QuoteVersionId = source.QuoteVersionId,
                Name = source.Name,
                Description = source.Description,
                Status = source.Status.FromServices84(),
                Reason = source.Reason,
                ERPDiscountPercent = source.ERPDiscountPercent,
                ERPDiscountAmount = source.ERPDiscountAmount,
                DiscountPercent = source.DiscountPercent,
                DiscountAmount = source.DiscountAmount,
                UserValueOverride = source.UserValueOverride.FromServices84(),
                VATInfo = source.VATInfo,
                VAT = source.VAT,
                EarningPercent = source.EarningPercent,
                EarningAmount = source.EarningAmount,
                SubTotal = source.SubTotal,
                TotalPrice = source.TotalPrice,
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5
            };
            CustomConverters.FromServices84((Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        public static QuoteAlternative[] ToServices84(this ZenreTix.CRM.Services.QuoteAlternative[] source)
        {
            if (source == null) return null;

            // Each element is converted at the same index, and an empty input yields an empty
            // result.
            var result = new QuoteAlternative[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.QuoteAlternative[] FromServices84(this QuoteAlternative[] source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.QuoteAlternative[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices84();
            }
            return result;
        }
    }
}
