/*
 * Converts quote lines between ZenreTix.CRM.Services.QuoteLine and the unqualified QuoteLine type,
 * in both directions, for single objects and for arrays. Each single-object method fills a new
 * target in one object initializer. It copies most properties unchanged, routes Status, ExtraInfo
 * and UserValueOverride through their own converters, then hands the target to a two-argument
 * overload on the source. The only asymmetry between the directions is SubscriptionStart: its
 * DateTime Kind is reset on the way to Services85 but left alone on the way back.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85.Converters
{
    #pragma warning disable 1591

    public static class QuoteLineConverter
    {
        public static QuoteLine ToServices85(this ZenreTix.CRM.Services.QuoteLine source)
        {
            // A null line maps to null; because these are extension methods, a call on a null
            // reference reaches this check instead of failing.
            if (source is null)
                return null;

            // Status, ExtraInfo and UserValueOverride go through their own ToServices85
            // converters, while RawExtraInfo, next to ExtraInfo, is assigned as is.
            // SubscriptionStart passes through DateTime.SpecifyKind with Unspecified, which
            // changes only the Kind and keeps the ticks. So a value marked Utc or Local arrives
            // with the same clock reading but no zone marker, and no time-zone shift is applied.
            var result = new QuoteLine
            {
                QuoteLineId = source.QuoteLineId,
                ERPQuoteLineKey = source.ERPQuoteLineKey,
                QuoteAlternativeId = source.QuoteAlternativeId,
                ERPProductKey = source.ERPProductKey,
                Status = source.Status.ToServices85(),
                Reason = source.Reason,
                Quantity = source.Quantity,
                DeliveredQuantity = source.DeliveredQuantity,
                Rank = source.Rank,
                Name = source.Name,
                Description = source.Description,
                Code = source.Code,
                QuantityUnit = source.QuantityUnit,
                PriceUnit = source.PriceUnit,
                ItemNumber = source.ItemNumber,
                Url = source.Url,
                ProductCategoryKey = source.ProductCategoryKey,
                ProductFamilyKey = source.ProductFamilyKey,
                ProductTypeKey = source.ProductTypeKey,
                Supplier = source.Supplier,
                SupplierCode = source.SupplierCode,
                Thumbnail = source.Thumbnail,
                VATInfo = source.VATInfo,
                VAT = source.VAT,
                UnitCost = source.UnitCost,
                UnitMinimumPrice = source.UnitMinimumPrice,
                UnitListPrice = source.UnitListPrice,
                ExtraInfo = source.ExtraInfo.ToServices85(),
                RawExtraInfo = source.RawExtraInfo,
                IsSubscription = source.IsSubscription,
                SubscriptionUnit = source.SubscriptionUnit,
                SubscriptionQuantity = source.SubscriptionQuantity,
                SubscriptionStart = System.DateTime.SpecifyKind(source.SubscriptionStart, System.DateTimeKind.Unspecified),
                ERPDiscountPercent = source.ERPDiscountPercent,
                ERPDiscountAmount = source.ERPDiscountAmount,
                DiscountPercent = source.DiscountPercent,
                DiscountAmount = source.DiscountAmount,
                UserValueOverride = source.UserValueOverride.ToServices85(),
                EarningPercent = source.EarningPercent,
                EarningAmount = source.EarningAmount,
                SubTotal = source.SubTotal,
                TotalPrice = source.TotalPrice,
                Rights = source.Rights,
                Rule = source.Rule,
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5,
            };

            // Runs after the initializer has set all properties, so the overload sees a fully
            // populated result and any value it assigns replaces the copied one.
            source.ToServices85(result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteLine FromServices85(this QuoteLine source)
        {
            if (source is null)
                return null;

            // The reverse mapping assigns SubscriptionStart directly with no SpecifyKind, so its
            // Kind arrives unchanged; a Utc value converted to Services85 and back therefore comes
            // back Unspecified. Status, ExtraInfo and UserValueOverride use the matching
            // FromServices85 converters.
            var result = new ZenreTix.CRM.Services.QuoteLine
            {
                QuoteLineId = source.QuoteLineId,
                ERPQuoteLineKey = source.ERPQuoteLineKey,
                QuoteAlternativeId = source.QuoteAlternativeId,
                ERPProductKey = source.ERPProductKey,
                Status = source.Status.FromServices85(),
                Reason = source.Reason,
                Quantity = source.Quantity,
                DeliveredQuantity = source.DeliveredQuantity,
                Rank = source.Rank,
                Name = source.Name,
                Description = source.Description,
                Code = source.Code,
                QuantityUnit = source.QuantityUnit,
                PriceUnit = source.PriceUnit,
                ItemNumber = source.ItemNumber,
                Url = source.Url,
                ProductCategoryKey = source.ProductCategoryKey,
                ProductFamilyKey = source.ProductFamilyKey,
                ProductTypeKey = source.ProductTypeKey,
                Supplier = source.Supplier,
                SupplierCode = source.SupplierCode,
                Thumbnail = source.Thumbnail,
                VATInfo = source.VATInfo,
                VAT = source.VAT,
                UnitCost = source.UnitCost,
                UnitMinimumPrice = source.UnitMinimumPrice,
                UnitListPrice = source.UnitListPrice,
                ExtraInfo = source.ExtraInfo.FromServices85(),
                RawExtraInfo = source.RawExtraInfo,
                IsSubscription = source.IsSubscription,
                SubscriptionUnit = source.SubscriptionUnit,
                SubscriptionQuantity = source.SubscriptionQuantity,
                SubscriptionStart = source.SubscriptionStart,
                ERPDiscountPercent = source.ERPDiscountPercent,
                ERPDiscountAmount = source.ERPDiscountAmount,
                DiscountPercent = source.DiscountPercent,
                DiscountAmount = source.DiscountAmount,
                UserValueOverride = source.UserValueOverride.FromServices85(),
                EarningPercent = source.EarningPercent,
                EarningAmount = source.EarningAmount,
                SubTotal = source.SubTotal,
                TotalPrice = source.TotalPrice,
                Rights = source.Rights,
                Rule = source.Rule,
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5,
            };

            // Same final step as the forward direction, using the two-argument FromServices85
            // overload.
            source.FromServices85(result);

            return result;
        }

        public static QuoteLine[] ToServices85(this ZenreTix.CRM.Services.QuoteLine[] source)
        {
            if (source is null)
                return null;

            // The result has exactly source.Length slots; a null entry in source stays null at the
            // same index, since the single-line converter returns null for it.
            var result = new QuoteLine[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteLine[] FromServices85(this QuoteLine[] source)
        {
            if (source is null)
                return null;

            // Same element-wise pattern in reverse; a null array gives null, not an empty array.
            var result = new ZenreTix.CRM.Services.QuoteLine[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
