/*
 * Converts quote alternatives between the CRM.Services and Services86 models. Identifiers,
 * discounts, VAT, earnings, totals and extra fields are copied as values. Status and
 * UserValueOverride are the only members converted through their own extensions. No totals are
 * recomputed: SubTotal, TotalPrice and the discount and earning figures cross over exactly as
 * stored, even if they disagree with each other. CustomConverters is called last with both
 * objects, and the array overloads reuse the single-item methods at each index.
 */
namespace ZenreTix.Services86.Converters
{
    public static class QuoteAlternativeConverter
	{

		public static QuoteAlternative ToServices86(this ZenreTix.CRM.Services.QuoteAlternative source)
		{
			if (source == null)
				return null;

			var target = new QuoteAlternative()
			{
				QuoteAlternativeId = source.QuoteAlternativeId,
				ERPQuoteAlternativeKey = source.ERPQuoteAlternativeKey,
				QuoteVersionId = source.QuoteVersionId,
				Name = source.Name,
				Description = source.Description,
				Status = source.Status.ToServices86(), 
				Reason = source.Reason,
				ERPDiscountPercent = source.ERPDiscountPercent,
				ERPDiscountAmount = source.ERPDiscountAmount,
				DiscountPercent = source.DiscountPercent,
				DiscountAmount = source.DiscountAmount,
				UserValueOverride = source.UserValueOverride.ToServices86(), 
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
			// Runs after all members are assigned, so it can override copied figures such as the
			// totals.
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.QuoteAlternative FromServices86(this QuoteAlternative source)
		{
			if (source == null)
				return null;

			// The member list must mirror ToServices86; a member copied one way but not the other
			// resets to its default on a round trip.
			var target = new ZenreTix.CRM.Services.QuoteAlternative()
			{
				QuoteAlternativeId = source.QuoteAlternativeId,
				ERPQuoteAlternativeKey = source.ERPQuoteAlternativeKey,
				QuoteVersionId = source.QuoteVersionId,
				Name = source.Name,
				Description = source.Description,
				Status = source.Status.FromServices86(),
				Reason = source.Reason,
				ERPDiscountPercent = source.ERPDiscountPercent,
				ERPDiscountAmount = source.ERPDiscountAmount,
				DiscountPercent = source.DiscountPercent,
				DiscountAmount = source.DiscountAmount,
				UserValueOverride = source.UserValueOverride.FromServices86(),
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
			CustomConverters.FromServices86(source, target);

			return target;

		}

		public static QuoteAlternative[] ToServices86(this ZenreTix.CRM.Services.QuoteAlternative[] source)
		{
			if (source == null)
				return null;

			// The result length equals the input length, so an empty input gives an empty array,
			// not null.
			var target = new QuoteAlternative[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.QuoteAlternative[] FromServices86(this QuoteAlternative[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.QuoteAlternative[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
