using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps ReasonStalled between the CRM model and Services84 in both directions. Null maps to
    /// null, and arrays keep their length and order.
    /// </summary>
    public static class ReasonStalledConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.ReasonStalled object to a
        /// ZenreTix.Services84.ReasonStalled object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ReasonStalled ToServices84(this ZenreTix.CRM.Services.ReasonStalled source)
        {
            if (source == null)
            {
                return null;
            }

            // Id, Value and Tooltip are copied before the custom hook sees the result.
            var result = new ReasonStalled
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook runs last, so its assignments are final.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.ReasonStalled object to a
        /// ZenreTix.CRM.Services.ReasonStalled object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.ReasonStalled FromServices84(this ReasonStalled source)
        {
            if (source == null)
            {
                return null;
            }

            // Full qualification is needed because the short ReasonStalled name resolves to
            // Services84.
            var result = new ZenreTix.CRM.Services.ReasonStalled
            {
#pragma warning disable CS0612
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook can override any field set in the initializer above.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.ReasonStalled objects to ZenreTix.Services84.ReasonStalled objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ReasonStalled[] ToServices84(this ZenreTix.CRM.Services.ReasonStalled[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Sized from the input, so an empty array gives an empty array.
            var result = new Services84.ReasonStalled[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element maps to null at the same position.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.ReasonStalled objects to ZenreTix.CRM.Services.ReasonStalled objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.ReasonStalled[] FromServices84(this ReasonStalled[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ReasonStalled[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Index order is kept, and null entries stay null.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
