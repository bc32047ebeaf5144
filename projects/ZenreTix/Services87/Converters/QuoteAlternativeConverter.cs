/*
 * Maps one quote alternative, with its identity, status, discount, VAT, earning and total figures
 * and five extra fields, between the CRM service model and the Services87 model. Neither direction
 * recalculates anything. The amounts are assigned as they are, and only Status and
 * UserValueOverride pass through nested conversion overloads. The single-object methods return
 * null for null input and call the two-argument overload once the initializer has run. The array
 * methods apply them element by element, keeping length and order.
 */
using System.Linq;

namespace ZenreTix.Services87.Converters
{
	public static class QuoteAlternativeConverter
	{
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.QuoteAlternative to ZenreTix.Services87.QuoteAlternative
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteAlternative</returns>
		public static QuoteAlternative ToServices87(this ZenreTix.CRM.Services.QuoteAlternative source)
		{
			if (source == null) return null;

			// Related fields such as DiscountPercent and DiscountAmount, or SubTotal and
			// TotalPrice, are copied independently. If the source values do not agree, the result
			// will not agree either: a 10 percent discount with a discount amount of 0 arrives
			// unchanged.
			QuoteAlternative result = new QuoteAlternative
			{
				QuoteAlternativeId = source.QuoteAlternativeId,
				ERPQuoteAlternativeKey = source.ERPQuoteAlternativeKey,
				QuoteVersionId = source.QuoteVersionId,
				Name = source.Name,
				Description = source.Description,
				Status = source.Status.ToServices87(),
				Reason = source.Reason,
				ERPDiscountPercent = source.ERPDiscountPercent,
				ERPDiscountAmount = source.ERPDiscountAmount,
				DiscountPercent = source.DiscountPercent,
				DiscountAmount = source.DiscountAmount,
				UserValueOverride = source.UserValueOverride.ToServices87(),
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
				ExtraField5 = source.ExtraField5,
			};
			// This is called after the initializer, so anything written to result here overrides
			// the copied figures.
			source.ToServices87(result);
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.QuoteAlternative to ZenreTix.CRM.Services.QuoteAlternative
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteAlternative</returns>
		public static ZenreTix.CRM.Services.QuoteAlternative FromServices87(this QuoteAlternative source)
		{
			if (source == null) return null;

			// This mirrors the outbound initializer, with the same twenty-three properties in the
			// same order.
			ZenreTix.CRM.Services.QuoteAlternative result = new ZenreTix.CRM.Services.QuoteAlternative
			{
				QuoteAlternativeId = source.QuoteAlternativeId,
				ERPQuoteAlternativeKey = source.ERPQuoteAlternativeKey,
				QuoteVersionId = source.QuoteVersionId,
				Name = source.Name,
				Description = source.Description,
				Status = source.Status.FromServices87(),
				Reason = source.Reason,
				ERPDiscountPercent = source.ERPDiscountPercent,
				ERPDiscountAmount = source.ERPDiscountAmount,
				DiscountPercent = source.DiscountPercent,
				DiscountAmount = source.DiscountAmount,
				UserValueOverride = source.UserValueOverride.FromServices87(),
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
				ExtraField5 = source.ExtraField5,
			};
			source.FromServices87(result);
			return result;
		}
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.QuoteAlternative[] to ZenreTix.Services87.QuoteAlternative[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteAlternative[]</returns>
		public static QuoteAlternative[] ToServices87(this ZenreTix.CRM.Services.QuoteAlternative[] source)
		{
			if (source == null) return null;
			// A null array gives null and an empty array gives an empty one. Null elements stay
			// null in their slots.
			QuoteAlternative[] result = new QuoteAlternative[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.QuoteAlternative[] to ZenreTix.CRM.Services.QuoteAlternative[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted QuoteAlternative[]</returns>
		public static ZenreTix.CRM.Services.QuoteAlternative[] FromServices87(this QuoteAlternative[] source)
		{
			if (source == null) return null;
			// Each element goes through FromServices87, which returns null for a null element.
			ZenreTix.CRM.Services.QuoteAlternative[] result = new	ZenreTix.CRM.Services.QuoteAlternative[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
