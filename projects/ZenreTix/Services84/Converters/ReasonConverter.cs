using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps Reason between the CRM model and Services84 in both directions. Null maps to null, and
    /// arrays keep their length and order.
    /// </summary>
    public static class ReasonConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.Reason object to a
        /// ZenreTix.Services84.Reason object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static Reason ToServices84(this ZenreTix.CRM.Services.Reason source)
        {
            if (source == null)
            {
                return null;
            }

            // Id, Value and Tooltip are copied first, and the custom hook can adjust them
            // afterwards.
            var result = new Reason
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook runs last, so its values win.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.Reason object to a
        /// ZenreTix.CRM.Services.Reason object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.Reason FromServices84(this Reason source)
        {
            if (source == null)
            {
                return null;
            }

            // Fully qualified, since the unqualified Reason resolves to the Services84 type.
            var result = new ZenreTix.CRM.Services.Reason
            {
#pragma warning disable CS0612
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // Assignments made by the hook override the copied fields.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.Reason objects to ZenreTix.Services84.Reason objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static Reason[] ToServices84(this ZenreTix.CRM.Services.Reason[] source)
        {
            if (source == null)
            {
                return null;
            }

            // An empty input gives an empty output of the same length.
            var result = new Services84.Reason[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element maps to null at the same index.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.Reason objects to ZenreTix.CRM.Services.Reason objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.Reason[] FromServices84(this Reason[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Reason[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Converted in index order, and nulls are kept.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
