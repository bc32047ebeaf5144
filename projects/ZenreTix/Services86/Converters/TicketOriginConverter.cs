/*
 * Casts the ticket origin enum between the data-layer type and the Services86 type by its
 * underlying number. TicketEntityConverter uses this class for a ticket's Origin in both
 * directions. The array overloads cast each element in turn.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts enum values between 8.6.0.0 and 10.
    /// This is the recommended conversion method if we have a 1:1 relation between values/elements in both directions.
    ///
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class TicketOriginConverter
    {
        public static ZenreTix.Services86.TicketOrigin ToServices86(this ZenreTix.Data.TicketOrigin source)
        {
            // Members are matched by number, not name, so an origin value with no counterpart is
            // passed through as that number.
            return (ZenreTix.Services86.TicketOrigin)source;
        }

        public static ZenreTix.Data.TicketOrigin FromServices86(this ZenreTix.Services86.TicketOrigin source)
        {
            return (ZenreTix.Data.TicketOrigin)source;
        }

        /// <summary>
        /// There is no null check: a null array throws at source.Length, and an empty one gives an
        /// empty result.
        /// </summary>
        public static ZenreTix.Services86.TicketOrigin[] ToServices86(this ZenreTix.Data.TicketOrigin[] source)
        {
            var result = new ZenreTix.Services86.TicketOrigin[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices86();

            return result;
        }

        public static ZenreTix.Data.TicketOrigin[] FromServices86(this ZenreTix.Services86.TicketOrigin[] source)
        {
            var result = new ZenreTix.Data.TicketOrigin[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices86();

            return result;
        }
    }
}
