/*
 * Converts full sale type definitions between the CRM.Services and Services87 models, singly or as
 * arrays. Most settings are copied as they are. DurationUnit and the Stages collection go through
 * their own converters, so a sale type carries its stages across in one call. CustomConverters
 * then adjusts the finished object. The array methods repeat the single-object conversion for each
 * slot.
 */
#pragma warning disable 660, 661
namespace ZenreTix.Services87.Converters
{

	public static    class SaleTypeEntityConverter
	{
		public static ZenreTix.Services87.SaleTypeEntity ToServices87(this ZenreTix.CRM.Services.SaleTypeEntity source)
		{
			// Reference null check via object, unaffected by any operator overload on the entity.
			if ((object)source == null)
				{ return null; }

			// Of the twenty-two members, only DurationUnit and Stages are converted further; the
			// other twenty are copied directly. MaxDiscountPercentSet and MinEarningPercentSet are
			// copied separately from MaxDiscountPercent and MinEarningPercent, so edit each flag
			// together with its value.
			var r = new ZenreTix.Services87.SaleTypeEntity
			{
				SaleTypeId = source.SaleTypeId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				DurationUnit = source.DurationUnit.ToServices87(),
				SaleDuration = source.SaleDuration,
				SaleTypeCatId = source.SaleTypeCatId,
				Deleted = source.Deleted,
				HasGuide = source.HasGuide,
				HasStakeholders = source.HasStakeholders,
				IsAutoAdvance = source.IsAutoAdvance,
				AllowQuoteAlternatives = source.AllowQuoteAlternatives,
				DefaultQuoteValidity = source.DefaultQuoteValidity,
				QuoteLinesTemplate = source.QuoteLinesTemplate,
				ConfirmationLinesTemplate = source.ConfirmationLinesTemplate,
				MaxDiscountPercentSet = source.MaxDiscountPercentSet,
				MinEarningPercentSet = source.MinEarningPercentSet,
				MaxDiscountPercent = source.MaxDiscountPercent,
				MinEarningPercent = source.MinEarningPercent,
				GroupQuoteLinesBy = source.GroupQuoteLinesBy,
				SortGroupLinesBy = source.SortGroupLinesBy,
				Stages = source.Stages.ToServices87(),
			};

			// Runs after the DurationUnit and Stages conversions have returned, so it sees the
			// converted nested values in r.
			ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, r);

			return r;
		}

		public static ZenreTix.CRM.Services.SaleTypeEntity FromServices87(this ZenreTix.Services87.SaleTypeEntity source)
		{
			if ((object)source == null)
				{ return null; }

			// Mirror of the outgoing initializer, with the nested members sent back through
			// FromServices87.
			var r = new ZenreTix.CRM.Services.SaleTypeEntity
			{
				SaleTypeId = source.SaleTypeId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				DurationUnit = source.DurationUnit.FromServices87(),
				SaleDuration = source.SaleDuration,
				SaleTypeCatId = source.SaleTypeCatId,
				Deleted = source.Deleted,
				HasGuide = source.HasGuide,
				HasStakeholders = source.HasStakeholders,
				IsAutoAdvance = source.IsAutoAdvance,
				AllowQuoteAlternatives = source.AllowQuoteAlternatives,
				DefaultQuoteValidity = source.DefaultQuoteValidity,
				QuoteLinesTemplate = source.QuoteLinesTemplate,
				ConfirmationLinesTemplate = source.ConfirmationLinesTemplate,
				MaxDiscountPercentSet = source.MaxDiscountPercentSet,
				MinEarningPercentSet = source.MinEarningPercentSet,
				MaxDiscountPercent = source.MaxDiscountPercent,
				MinEarningPercent = source.MinEarningPercent,
				GroupQuoteLinesBy = source.GroupQuoteLinesBy,
				SortGroupLinesBy = source.SortGroupLinesBy,
				Stages = source.Stages.FromServices87(),
			};

			ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, r);

			return r;
		}

		/// <summary>
		/// Null array returns null, and an empty array returns an empty one. Each element, null
		/// included, goes through the single-object converter at the same index.
		/// </summary>
		public static ZenreTix.Services87.SaleTypeEntity[] ToServices87(this ZenreTix.CRM.Services.SaleTypeEntity[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.Services87.SaleTypeEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].ToServices87();
			}

			return r;
		}

		public static ZenreTix.CRM.Services.SaleTypeEntity[] FromServices87(this ZenreTix.Services87.SaleTypeEntity[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.CRM.Services.SaleTypeEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].FromServices87();
			}

			return r;
		}
	}
}
