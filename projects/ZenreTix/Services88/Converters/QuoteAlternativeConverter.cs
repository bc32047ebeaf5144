/*
 * Copies a quote alternative, with its discount, VAT, earning and total figures and five extra
 * fields, between the CRM service model and the Services88 model. Most members are assigned
 * directly. Status and UserValueOverride go through their own conversion extensions. Each
 * single-object method ends by passing source and destination to a custom hook, and the array
 * methods apply the single-object method to every element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class QuoteAlternativeConverter
    {
        public static ZenreTix.Services88.QuoteAlternative ToServices88(this ZenreTix.CRM.Services.QuoteAlternative source)
        {
            // Null in gives null out, which lets the array methods and any parent converter pass
            // null alternatives through without a special case.
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.Services88.QuoteAlternative
            {
                QuoteAlternativeId = source.QuoteAlternativeId,
                ERPQuoteAlternativeKey = source.ERPQuoteAlternativeKey,
                QuoteVersionId = source.QuoteVersionId,
                Name = source.Name,
                Description = source.Description,
                Status = source.Status.ToServices88(),
                Reason = source.Reason,
                ERPDiscountPercent = source.ERPDiscountPercent,
                ERPDiscountAmount = source.ERPDiscountAmount,
                DiscountPercent = source.DiscountPercent,
                DiscountAmount = source.DiscountAmount,
                UserValueOverride = source.UserValueOverride.ToServices88(),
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

            // Runs after every field above is set, so the hook can read the finished destination,
            // and any value it writes replaces the copied one.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, destination);
            
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteAlternative FromServices88(this ZenreTix.Services88.QuoteAlternative source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.CRM.Services.QuoteAlternative
            {
                QuoteAlternativeId = source.QuoteAlternativeId,
                ERPQuoteAlternativeKey = source.ERPQuoteAlternativeKey,
                QuoteVersionId = source.QuoteVersionId,
                Name = source.Name,
                Description = source.Description,
                Status = source.Status.FromServices88(),
                Reason = source.Reason,
                ERPDiscountPercent = source.ERPDiscountPercent,
                ERPDiscountAmount = source.ERPDiscountAmount,
                DiscountPercent = source.DiscountPercent,
                DiscountAmount = source.DiscountAmount,
                UserValueOverride = source.UserValueOverride.FromServices88(),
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

            // This extension call takes two arguments, so it resolves to a different method from
            // the one-argument FromServices88 this class defines. It runs last so its changes to
            // destination are kept.
            source.FromServices88(destination);
            
            return destination;
        }
        public static ZenreTix.Services88.QuoteAlternative[] ToServices88(this ZenreTix.CRM.Services.QuoteAlternative[] source)
        {
            if (source == null) {
                return null;
            }

            // Allocates a result of the same length and fills it by index, so element positions
            // are preserved and null entries stay null.
            var destination = new ZenreTix.Services88.QuoteAlternative[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices88();
            }
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteAlternative[] FromServices88(this ZenreTix.Services88.QuoteAlternative[] source)
        {
            if (source == null) {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.QuoteAlternative[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices88();
            }
            return destination;
        }
    }

}
