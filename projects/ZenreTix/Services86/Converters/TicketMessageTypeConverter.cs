/*
 * Casts the ticket message type enum between the data-layer type and the Services86 type by its
 * numeric value, with no lookup by name. TicketMessageEntityConverter uses this class for a
 * message's Type. The array overloads cast each element in turn.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts enum values between 8.6.0.0 and 10.
    /// This is the recommended conversion method if we have a 1:1 relation between values/elements in both directions.
    ///
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class TicketMessageTypeConverter
    {
        public static ZenreTix.Services86.TicketMessageType ToServices86(this ZenreTix.Data.TicketMessageType source)
        {
            // The cast never fails: a number the target enum does not name is kept as the same
            // undefined value.
            return (ZenreTix.Services86.TicketMessageType)source;
        }

        public static ZenreTix.Data.TicketMessageType FromServices86(this ZenreTix.Services86.TicketMessageType source)
        {
            return (ZenreTix.Data.TicketMessageType)source;
        }

        /// <summary>
        /// No null guard exists here: a null array throws NullReferenceException when source.Length
        /// is read.
        /// </summary>
        public static ZenreTix.Services86.TicketMessageType[] ToServices86(this ZenreTix.Data.TicketMessageType[] source)
        {
            var result = new ZenreTix.Services86.TicketMessageType[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices86();

            return result;
        }

        public static ZenreTix.Data.TicketMessageType[] FromServices86(this ZenreTix.Services86.TicketMessageType[] source)
        {
            var result = new ZenreTix.Data.TicketMessageType[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices86();

            return result;
        }
    }
}
