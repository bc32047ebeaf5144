/*
 * Converts sale-type entities between the CRM.Services and Services85 models in both directions,
 * singly or as arrays. Of the twenty-two properties, only DurationUnit and Stages go through
 * nested ToServices85 or FromServices85 calls. The other twenty, including the quote templates and
 * the discount and earning limits, are assigned directly. CustomConverters runs once the target is
 * fully built, and the array overloads reuse the single-entity method for each element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class SaleTypeEntityConverter
    {
        public static ZenreTix.Services85.SaleTypeEntity ToServices85(this ZenreTix.CRM.Services.SaleTypeEntity source)
        {
            if (source is null)
                return null;

            // The MaxDiscountPercentSet and MinEarningPercentSet flags are copied separately from
            // MaxDiscountPercent and MinEarningPercent, so each flag and value pair reaches the
            // target exactly as in the source, with no cross-check here.
            var target = new ZenreTix.Services85.SaleTypeEntity
            {
                SaleTypeId = source.SaleTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = source.DurationUnit.ToServices85(),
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
                Stages = source.Stages.ToServices85(),
            };

            // By this point DurationUnit and Stages are already converted, so CustomConverters
            // works on the finished target.
            CustomConverters.ToServices85(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.SaleTypeEntity FromServices85(this ZenreTix.Services85.SaleTypeEntity source)
        {
            if (source is null)
                return null;

            // This list mirrors the forward mapping field for field. Leaving a property out of
            // either list drops it on a round trip, and the nested calls must point in the
            // matching direction.
            var target = new ZenreTix.CRM.Services.SaleTypeEntity
            {
                SaleTypeId = source.SaleTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = source.DurationUnit.FromServices85(),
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
                Stages = source.Stages.FromServices85(),
            };

            CustomConverters.FromServices85(source, target);

            return target;
        }


        public static ZenreTix.Services85.SaleTypeEntity[] ToServices85(this ZenreTix.CRM.Services.SaleTypeEntity[] source)
        {
            if (source is null)
                return null;

            // Each element goes through the single-entity method, so a null entry becomes null and
            // the nested DurationUnit and Stages conversions run once per non-null entity; e.g. an
            // input of [a, null] gives [converted a, null].
            ZenreTix.Services85.SaleTypeEntity[] target = new ZenreTix.Services85.SaleTypeEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices85();

            return target;
        }

        public static ZenreTix.CRM.Services.SaleTypeEntity[] FromServices85(this ZenreTix.Services85.SaleTypeEntity[] source)
        {
            if (source is null)
                return null;

            ZenreTix.CRM.Services.SaleTypeEntity[] target = new ZenreTix.CRM.Services.SaleTypeEntity[source.Length];

            // An empty input skips the loop and returns an empty array rather than null.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices85();

            return target;
        }
    }
}
