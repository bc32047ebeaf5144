using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps SaleStageEntity between the CRM model and Services84. Null gives null, and arrays keep
    /// their length and order.
    /// </summary>
    public static class SaleStageEntityConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.SaleStageEntity object to a
        /// ZenreTix.Services84.SaleStageEntity object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static SaleStageEntity ToServices84(this ZenreTix.CRM.Services.SaleStageEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // Probability and Rank are copied unchanged. No range check or rescaling happens in
            // this converter.
            var result = new SaleStageEntity
            {
                SaleStageId = source.SaleStageId,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Probability = source.Probability,
                Deleted = source.Deleted,
                Rank = source.Rank,
            };
            // The hook runs after the copy, so it can adjust any of these fields.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.SaleStageEntity object to a
        /// ZenreTix.CRM.Services.SaleStageEntity object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.SaleStageEntity FromServices84(this SaleStageEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // The CRM type is fully qualified, because the short name resolves to Services84.
            var result = new ZenreTix.CRM.Services.SaleStageEntity
            {
#pragma warning disable CS0612
                SaleStageId = source.SaleStageId,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Probability = source.Probability,
                Deleted = source.Deleted,
                Rank = source.Rank,
            };
            // Hook assignments override the copied values.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.SaleStageEntity objects to ZenreTix.Services84.SaleStageEntity objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static SaleStageEntity[] ToServices84(this ZenreTix.CRM.Services.SaleStageEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has the same length as the input, so an empty input gives an empty
            // result.
            var result = new Services84.SaleStageEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element maps to null at its index.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.SaleStageEntity objects to ZenreTix.CRM.Services.SaleStageEntity objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.SaleStageEntity[] FromServices84(this SaleStageEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.SaleStageEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Converted in order, and null entries stay null.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
