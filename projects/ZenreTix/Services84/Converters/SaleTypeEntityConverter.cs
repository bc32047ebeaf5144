/*
 * Maps sale type entities in both directions between the ZenreTix.CRM.Services and
 * ZenreTix.Services84 classes, either one object or a whole array. Each single-object method
 * returns null for null input and copies the scalar settings for duration, quoting, discount and
 * grouping. It converts DurationUnit and the Stages collection through their own extension
 * overloads, then calls CustomConverters as the final step. The array methods loop over the input,
 * calling the single-object method for each element and keeping order and length.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    public static class SaleTypeEntityConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.SaleTypeEntity object to a
        /// ZenreTix.Services84.SaleTypeEntity object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static SaleTypeEntity ToServices84(this ZenreTix.CRM.Services.SaleTypeEntity source)
        {
            // Null in gives null out, and the array overloads rely on this for null elements.
            if (source == null)
            {
                return null;
            }

            // Only DurationUnit and Stages are converted through extension overloads; the other
            // twenty properties, including the quote templates, discount and earning limits and
            // grouping settings, are assigned directly. MaxDiscountPercentSet and
            // MinEarningPercentSet are copied alongside their percent values, with no check
            // between each flag and its value.
            var result = new SaleTypeEntity
            {
                SaleTypeId = source.SaleTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = source.DurationUnit.ToServices84(),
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
                Stages = source.Stages.ToServices84(),
            };
            // This runs after all 22 properties are set, so anything the hook assigns takes
            // precedence over the copied values.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.SaleTypeEntity object to a
        /// ZenreTix.CRM.Services.SaleTypeEntity object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.SaleTypeEntity FromServices84(this SaleTypeEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // This must list the same 22 properties as the forward mapping. A property added to
            // only one side is dropped on a round trip unless CustomConverters carries it.
            var result = new ZenreTix.CRM.Services.SaleTypeEntity
            {
#pragma warning disable CS0612
                SaleTypeId = source.SaleTypeId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                DurationUnit = source.DurationUnit.FromServices84(),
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
                Stages = source.Stages.FromServices84(),
            };
            // The reverse hook likewise runs last, after the initializer has filled every
            // property.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.SaleTypeEntity objects to ZenreTix.Services84.SaleTypeEntity objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static SaleTypeEntity[] ToServices84(this ZenreTix.CRM.Services.SaleTypeEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output array has exactly source.Length slots, and result[i] always corresponds
            // to source[i], so a zero-length input returns a zero-length array.
            var result = new Services84.SaleTypeEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.SaleTypeEntity objects to ZenreTix.CRM.Services.SaleTypeEntity objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.SaleTypeEntity[] FromServices84(this SaleTypeEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.SaleTypeEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // For [a, null], the result is [a', null], because the single-object overload
                // turns a null element into null.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
