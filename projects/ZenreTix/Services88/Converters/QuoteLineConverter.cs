/*
 * Converts a quote line between the CRM service model and the Services88 model, singly or as
 * arrays, with its product data, quantities, prices, discounts, VAT, earnings, subscription
 * details and five extra fields. Status, ExtraInfo and UserValueOverride go through their own
 * conversion extensions. SubscriptionStart has its DateTime kind reset on the way to Services88,
 * and everything else is assigned as is. Each single-object method then passes source and
 * destination to a custom hook, which runs last. The System import provides DateTime and
 * DateTimeKind for the SpecifyKind call.
 */
using System;


namespace ZenreTix.Services88.Converters
{

    public static class QuoteLineConverter
    {
        public static ZenreTix.Services88.QuoteLine ToServices88(this ZenreTix.CRM.Services.QuoteLine source)
        {
            // A null line converts to null, which keeps null entries in quote line arrays as null
            // after conversion.
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.Services88.QuoteLine
            {
                QuoteLineId = source.QuoteLineId,
                ERPQuoteLineKey = source.ERPQuoteLineKey,
                QuoteAlternativeId = source.QuoteAlternativeId,
                ERPProductKey = source.ERPProductKey,
                Status = source.Status.ToServices88(),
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
                ExtraInfo = source.ExtraInfo.ToServices88(),
                RawExtraInfo = source.RawExtraInfo,
                IsSubscription = source.IsSubscription,
                SubscriptionUnit = source.SubscriptionUnit,
                SubscriptionQuantity = source.SubscriptionQuantity,
                SubscriptionStart = DateTime.SpecifyKind(source.SubscriptionStart, DateTimeKind.Unspecified),
                ERPDiscountPercent = source.ERPDiscountPercent,
                ERPDiscountAmount = source.ERPDiscountAmount,
                DiscountPercent = source.DiscountPercent,
                DiscountAmount = source.DiscountAmount,
                UserValueOverride = source.UserValueOverride.ToServices88(),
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
                ExtraField5 = source.ExtraField5
            };

            // Runs after the full initializer, so the hook can read every converted member, and
            // any value it writes overrides the copy.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, destination);
            
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteLine FromServices88(this ZenreTix.Services88.QuoteLine source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.CRM.Services.QuoteLine
            {
                QuoteLineId = source.QuoteLineId,
                ERPQuoteLineKey = source.ERPQuoteLineKey,
                QuoteAlternativeId = source.QuoteAlternativeId,
                ERPProductKey = source.ERPProductKey,
                Status = source.Status.FromServices88(),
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
                ExtraInfo = source.ExtraInfo.FromServices88(),
                RawExtraInfo = source.RawExtraInfo,
                IsSubscription = source.IsSubscription,
                SubscriptionUnit = source.SubscriptionUnit,
                SubscriptionQuantity = source.SubscriptionQuantity,
                SubscriptionStart = source.SubscriptionStart,
                ERPDiscountPercent = source.ERPDiscountPercent,
                ERPDiscountAmount = source.ERPDiscountAmount,
                DiscountPercent = source.DiscountPercent,
                DiscountAmount = source.DiscountAmount,
                UserValueOverride = source.UserValueOverride.FromServices88(),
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
                ExtraField5 = source.ExtraField5
            };

            // This two-argument extension call is distinct from this class's one-argument
            // FromServices88. It runs last so the initializer cannot overwrite its changes.
            source.FromServices88(destination);
            
            return destination;
        }
        public static ZenreTix.Services88.QuoteLine[] ToServices88(this ZenreTix.CRM.Services.QuoteLine[] source)
        {
            if (source == null) {
                return null;
            }

            // Builds an array of the same length and converts element by element, preserving
            // order. Null elements stay null, and an empty input gives an empty output.
            var destination = new ZenreTix.Services88.QuoteLine[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices88();
            }
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteLine[] FromServices88(this ZenreTix.Services88.QuoteLine[] source)
        {
            if (source == null) {
                return null;
            }

            // The reverse array conversion follows the same rules, element by element in index
            // order.
            var destination = new ZenreTix.CRM.Services.QuoteLine[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices88();
            }
            return destination;
        }
    }

}
