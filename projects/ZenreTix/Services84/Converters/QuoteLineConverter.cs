/*
 * Maps quote lines between the ZenreTix.CRM.Services model and the Services84 model in both
 * directions, for single objects and for arrays. Most members are copied as they are. Status,
 * ExtraInfo and UserValueOverride go through their own converter calls, and SubscriptionStart has
 * its DateTimeKind reset on the way to Services84. After the copy, CustomConverters receives the
 * source and the new object for any extra adjustment. The array methods convert element by element
 * into a new array of the same length.
 */
using System;

namespace ZenreTix.Services84.Converters
{
	public static class QuoteLineConverter
	{
		public static QuoteLine ToServices84(this ZenreTix.CRM.Services.QuoteLine source)
		{
			// Null input returns null; no empty quote line is made.
			if (source is null)
				return null;

			var converted = new QuoteLine()
			{
				QuoteLineId = source.QuoteLineId,
				ERPQuoteLineKey = source.ERPQuoteLineKey,
				QuoteAlternativeId = source.QuoteAlternativeId,
				ERPProductKey = source.ERPProductKey,
				Status = source.Status.ToServices84(),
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
				ExtraInfo = source.ExtraInfo.ToServices84(),
				RawExtraInfo = source.RawExtraInfo,
				IsSubscription = source.IsSubscription,
				SubscriptionUnit = source.SubscriptionUnit,
				SubscriptionQuantity = source.SubscriptionQuantity,
				SubscriptionStart = DateTime.SpecifyKind(source.SubscriptionStart, DateTimeKind.Unspecified),
				ERPDiscountPercent = source.ERPDiscountPercent,
				ERPDiscountAmount = source.ERPDiscountAmount,
				DiscountPercent = source.DiscountPercent,
				DiscountAmount = source.DiscountAmount,
				UserValueOverride = source.UserValueOverride.ToServices84(),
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

			// Called last, so the hook works on a fully populated target and anything it sets
			// overrides the plain copy.
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, converted);

			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteLine FromServices84(this QuoteLine source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteLine()
			{
				QuoteLineId = source.QuoteLineId,
				ERPQuoteLineKey = source.ERPQuoteLineKey,
				QuoteAlternativeId = source.QuoteAlternativeId,
				ERPProductKey = source.ERPProductKey,
				Status = source.Status.FromServices84(),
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
				ExtraInfo = source.ExtraInfo.FromServices84(),
				RawExtraInfo = source.RawExtraInfo,
				IsSubscription = source.IsSubscription,
				SubscriptionUnit = source.SubscriptionUnit,
				SubscriptionQuantity = source.SubscriptionQuantity,
				SubscriptionStart = source.SubscriptionStart,
				ERPDiscountPercent = source.ERPDiscountPercent,
				ERPDiscountAmount = source.ERPDiscountAmount,
				DiscountPercent = source.DiscountPercent,
				DiscountAmount = source.DiscountAmount,
				UserValueOverride = source.UserValueOverride.FromServices84(),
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

			// Mirrors the outbound hook: it runs after the copy and receives the Services84 source
			// together with the new CRM object.
			CustomConverters.FromServices84(source, converted);

			return converted;
		}

		public static QuoteLine[] ToServices84(this ZenreTix.CRM.Services.QuoteLine[] source)
		{
			if (source is null)
				return null;

			var converted = new QuoteLine[source.Length];
			// Each slot goes through the single-line converter, so null elements stay null and the
			// output keeps the input's order and length.
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].ToServices84();
			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteLine[] FromServices84(this QuoteLine[] source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteLine[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].FromServices84();
			return converted;
		}
	}
}
