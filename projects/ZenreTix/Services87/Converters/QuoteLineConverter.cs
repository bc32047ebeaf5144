/*
 * Converts quote lines between CRM service types and Services87 types. A line holds the product,
 * quantity, price, discount, subscription and extra-field data of one line in a quote alternative.
 * Of the 49 properties, Status, ExtraInfo and UserValueOverride go through their own converters
 * and the rest are assigned as they are. The one asymmetric step is SubscriptionStart: the way
 * into Services87 resets its DateTimeKind, while the way back assigns it untouched. Both
 * directions end by passing the source and the result to CustomConverters, and the array methods
 * map element by element.
 */
using System;
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class QuoteLineConverter
    {
		public static QuoteLine ToServices87(this ZenreTix.CRM.Services.QuoteLine source)
        {
            // A null line returns null before any nested converter or date call runs.
            if( source is object)
            {
                // Prices and amounts are copied, not recalculated, so the result's totals match
                // the source's. SubscriptionStart goes through DateTime.SpecifyKind, which changes
                // only the Kind flag and not the ticks. A value of 10:00 with Kind Utc arrives as
                // 10:00 with Kind Unspecified, with no time-zone shift.
                QuoteLine res = new QuoteLine {
							QuoteLineId = source.QuoteLineId, 
							ERPQuoteLineKey = source.ERPQuoteLineKey, 
							QuoteAlternativeId = source.QuoteAlternativeId, 
							ERPProductKey = source.ERPProductKey, 
							Status = QuoteStatusConverter.ToServices87(source.Status), 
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
							ExtraInfo = ProductExtraDataFieldConverter.ToServices87(source.ExtraInfo), 
							RawExtraInfo = source.RawExtraInfo, 
							IsSubscription = source.IsSubscription, 
							SubscriptionUnit = source.SubscriptionUnit, 
							SubscriptionQuantity = source.SubscriptionQuantity, 
							SubscriptionStart = DateTime.SpecifyKind(source.SubscriptionStart, DateTimeKind.Unspecified), 
							ERPDiscountPercent = source.ERPDiscountPercent, 
							ERPDiscountAmount = source.ERPDiscountAmount, 
							DiscountPercent = source.DiscountPercent, 
							DiscountAmount = source.DiscountAmount, 
							UserValueOverride = ValueOverrideConverter.ToServices87(source.UserValueOverride), 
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
					// The hook runs after all 49 properties, including the converted Status,
					// ExtraInfo and UserValueOverride, are in place.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.QuoteLine FromServices87(this QuoteLine source)
        {
            if( source is object)
            {
                // SubscriptionStart is assigned here without SpecifyKind, so the Services87
                // value's Kind reaches the CRM object. A round trip from CRM to Services87 and
                // back returns the original clock time with Kind Unspecified.
                ZenreTix.CRM.Services.QuoteLine res = new ZenreTix.CRM.Services.QuoteLine {
							QuoteLineId = source.QuoteLineId, 
							ERPQuoteLineKey = source.ERPQuoteLineKey, 
							QuoteAlternativeId = source.QuoteAlternativeId, 
							ERPProductKey = source.ERPProductKey, 
							Status = QuoteStatusConverter.FromServices87(source.Status), 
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
							ExtraInfo = ProductExtraDataFieldConverter.FromServices87(source.ExtraInfo), 
							RawExtraInfo = source.RawExtraInfo, 
							IsSubscription = source.IsSubscription, 
							SubscriptionUnit = source.SubscriptionUnit, 
							SubscriptionQuantity = source.SubscriptionQuantity, 
							SubscriptionStart = source.SubscriptionStart, 
							ERPDiscountPercent = source.ERPDiscountPercent, 
							ERPDiscountAmount = source.ERPDiscountAmount, 
							DiscountPercent = source.DiscountPercent, 
							DiscountAmount = source.DiscountAmount, 
							UserValueOverride = ValueOverrideConverter.FromServices87(source.UserValueOverride), 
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
					// As in the forward direction, the hook sees the completed CRM line and can
					// adjust it before return.
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static QuoteLine[] ToServices87(this ZenreTix.CRM.Services.QuoteLine[] source)
        {
            if( source == null)
            {
                return null;
            }

            // Each source line is converted at the same index, so an empty array stays empty and
            // null lines stay null.
            var results = new QuoteLine[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.QuoteLine[] FromServices87(this QuoteLine[] source)
        {
            if( source == null)
            {
                return null;
            }
            // The reverse array loop applies the FromServices87 single-line overload to each
            // element.
            var results = new ZenreTix.CRM.Services.QuoteLine[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}
