/*
 * Converts ticket priority entries (Id, Value, Tooltip) between the CRM.Services and Services86
 * models in both directions, for single objects and arrays. The single-object methods copy the
 * three properties and then pass the new object to a two-argument overload, and the array methods
 * convert each element through them.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class TicketPriorityConverter
    {
        /// <summary>
        /// Returns null for null input, so an unset priority stays unset after conversion.
        /// </summary>
        public static ZenreTix.Services86.TicketPriority ToServices86(this ZenreTix.CRM.Services.TicketPriority source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.TicketPriority
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Called after the initializer so that the two-argument overload works on the
            // populated result and can override the copied values.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.TicketPriority FromServices86(this ZenreTix.Services86.TicketPriority source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.TicketPriority
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// For example, three priorities give a three-slot array whose slots hold their converted
        /// values in the same order.
        /// </summary>
        public static ZenreTix.Services86.TicketPriority[] ToServices86(this ZenreTix.CRM.Services.TicketPriority[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.TicketPriority[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Mirror of the array method above using FromServices86; null gives null and empty gives
        /// empty.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketPriority[] FromServices86(this ZenreTix.Services86.TicketPriority[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.TicketPriority[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
