/*
 * Converts sale type definitions, the richest shape in these converters, between the CRM.Services
 * and Services86 models in both directions, for single entities and arrays. Most properties,
 * including quote settings and discount and earning limits, are copied one to one, while
 * DurationUnit and Stages go through their own conversion overloads. After the initializer, each
 * single-entity method passes the result to a two-argument overload, and the array methods run the
 * single-entity method once per element.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class SaleTypeEntityConverter
    {
        /// <summary>
        /// Returns null for null input; otherwise it builds one new entity and converts nested
        /// members inside the initializer.
        /// </summary>
        public static ZenreTix.Services86.SaleTypeEntity ToServices86(this ZenreTix.CRM.Services.SaleTypeEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.SaleTypeEntity
            {
                SaleTypeId = source.SaleTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = source.DurationUnit.ToServices86(),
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
                MaxDiscountPercentSet =source.MaxDiscountPercentSet,
                MinEarningPercentSet = source.MinEarningPercentSet,
                MaxDiscountPercent = source.MaxDiscountPercent,
                MinEarningPercent = source.MinEarningPercent,
                GroupQuoteLinesBy = source.GroupQuoteLinesBy,
                SortGroupLinesBy = source.SortGroupLinesBy,
                Stages = source.Stages.ToServices86()
            };

            // Runs after every property and nested conversion above, so the two-argument overload
            // works on a complete result and can override any of it.
            source.ToServices86(result);

            return result;
        }

        /// <summary>
        /// Inverse mapping with the same property list and FromServices86 for DurationUnit and
        /// Stages; keeping the two lists in step lets an entity convert across and back with the
        /// same listed properties set.
        /// </summary>
        public static ZenreTix.CRM.Services.SaleTypeEntity FromServices86(this ZenreTix.Services86.SaleTypeEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.SaleTypeEntity
            {
                SaleTypeId = source.SaleTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = source.DurationUnit.FromServices86(),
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
                MaxDiscountPercentSet =source.MaxDiscountPercentSet,
                MinEarningPercentSet = source.MinEarningPercentSet,
                MaxDiscountPercent = source.MaxDiscountPercent,
                MinEarningPercent = source.MinEarningPercent,
                GroupQuoteLinesBy = source.GroupQuoteLinesBy,
                SortGroupLinesBy = source.SortGroupLinesBy,
                Stages = source.Stages.FromServices86()
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// Length and order are kept; a null entry yields null at the same index because the
        /// single-entity method returns null.
        /// </summary>
        public static ZenreTix.Services86.SaleTypeEntity[] ToServices86(this ZenreTix.CRM.Services.SaleTypeEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.SaleTypeEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Reverse array conversion; an empty input returns an empty array, not null.
        /// </summary>
        public static ZenreTix.CRM.Services.SaleTypeEntity[] FromServices86(this ZenreTix.Services86.SaleTypeEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.SaleTypeEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
