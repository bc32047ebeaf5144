/*
 * Converts ticket priorities between the CRM service model and the Services85 model, singly or as
 * arrays. Each priority is a plain copy of Id, Value and Tooltip, finished by the CustomConverters
 * hook.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    public static class TicketPriorityConverter
    {
        public static Services85.TicketPriority ToServices85(this ZenreTix.CRM.Services.TicketPriority source)
        {
            if (source == null)
            {
                return null;
            }
            // Nothing is looked up or translated: the same Id, Value and Tooltip appear on the new
            // object.
            var result = new Services85.TicketPriority()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // Called last, so the hook sees the three copied values already in place.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.TicketPriority FromServices85(this Services85.TicketPriority source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.TicketPriority()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.TicketPriority[] ToServices85(this ZenreTix.CRM.Services.TicketPriority[] source)
        {
            if (source == null)
            {
                return null;
            }
            // One output slot per input slot, in order; a null priority stays null, so [p, null]
            // gives [p', null].
            var result = new ZenreTix.Services85.TicketPriority[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.TicketPriority[] FromServices85(this ZenreTix.Services85.TicketPriority[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse loop with the same length, order and null rules.
            var result = new ZenreTix.CRM.Services.TicketPriority[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}
