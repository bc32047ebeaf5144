using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps TicketPriority between the CRM model and Services84 in both directions. Null maps to
    /// null, and arrays keep their length and element order.
    /// </summary>
    public static class TicketPriorityConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.TicketPriority object to a
        /// ZenreTix.Services84.TicketPriority object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static TicketPriority ToServices84(this ZenreTix.CRM.Services.TicketPriority source)
        {
            if (source == null)
            {
                return null;
            }

            // Id, Value and Tooltip are copied before the custom hook receives the result.
            var result = new TicketPriority
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook runs last, so its assignments override the copied fields.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.TicketPriority object to a
        /// ZenreTix.CRM.Services.TicketPriority object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.TicketPriority FromServices84(this TicketPriority source)
        {
            if (source == null)
            {
                return null;
            }

            // Full qualification is needed because the short TicketPriority name resolves to the
            // Services84 type.
            var result = new ZenreTix.CRM.Services.TicketPriority
            {
#pragma warning disable CS0612
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // Values set by the hook win over the initializer.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.TicketPriority objects to ZenreTix.Services84.TicketPriority objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static TicketPriority[] ToServices84(this ZenreTix.CRM.Services.TicketPriority[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output has the input's length, so an empty array gives an empty array.
            var result = new Services84.TicketPriority[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element becomes null at its index.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.TicketPriority objects to ZenreTix.CRM.Services.TicketPriority objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.TicketPriority[] FromServices84(this TicketPriority[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.TicketPriority[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Each entry is converted in order, and null entries are kept.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
