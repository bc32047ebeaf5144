/*
 * Casts the base status enum between the data-layer type and the Services86 type by its underlying
 * numeric value, with no lookup by name. TicketEntityConverter uses this class for a ticket's
 * BaseStatus. The array overloads apply the same cast to each element in order.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts enum values between 8.6.0.0 and 10.
    /// This is the recommended conversion method if we have a 1:1 relation between values/elements in both directions.
    ///
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class TicketBaseStatusConverter
    {
        public static ZenreTix.Services86.TicketBaseStatus ToServices86(this ZenreTix.Data.TicketBaseStatus source)
        {
            // A plain enum cast never throws. A number with no matching member in the target enum
            // is carried over unchanged as an undefined value, so 99 stays 99.
            return (ZenreTix.Services86.TicketBaseStatus)source;
        }

        public static ZenreTix.Data.TicketBaseStatus FromServices86(this ZenreTix.Services86.TicketBaseStatus source)
        {
            return (ZenreTix.Data.TicketBaseStatus)source;
        }

        /// <summary>
        /// Unlike the object converters, this method has no null check: a null array throws
        /// NullReferenceException at source.Length.
        /// </summary>
        public static ZenreTix.Services86.TicketBaseStatus[] ToServices86(this ZenreTix.Data.TicketBaseStatus[] source)
        {
            var result = new ZenreTix.Services86.TicketBaseStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices86();

            return result;
        }

        public static ZenreTix.Data.TicketBaseStatus[] FromServices86(this ZenreTix.Services86.TicketBaseStatus[] source)
        {
            var result = new ZenreTix.Data.TicketBaseStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices86();

            return result;
        }
    }
}
