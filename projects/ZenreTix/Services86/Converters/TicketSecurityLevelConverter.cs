/*
 * Casts the ticket security level enum between the data-layer type and the Services86 type by
 * numeric value. Three converters use it: TicketEntityConverter, TicketMessageConverter and
 * TicketMessageEntityConverter, each for its Slevel field. The array overloads cast each element
 * in order.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts enum values between 8.6.0.0 and 10.
    /// This is the recommended conversion method if we have a 1:1 relation between values/elements in both directions.
    ///
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class TicketSecurityLevelConverter
    {
        public static ZenreTix.Services86.TicketSecurityLevel ToServices86(this ZenreTix.Data.TicketSecurityLevel source)
        {
            // No mapping table is used: a level is carried over by its number, and a number with
            // no member in the target enum stays as it is.
            return (ZenreTix.Services86.TicketSecurityLevel)source;
        }

        public static ZenreTix.Data.TicketSecurityLevel FromServices86(this ZenreTix.Services86.TicketSecurityLevel source)
        {
            return (ZenreTix.Data.TicketSecurityLevel)source;
        }

        /// <summary>
        /// Without a null check, a null array throws NullReferenceException at source.Length; an
        /// empty array returns an empty array.
        /// </summary>
        public static ZenreTix.Services86.TicketSecurityLevel[] ToServices86(this ZenreTix.Data.TicketSecurityLevel[] source)
        {
            var result = new ZenreTix.Services86.TicketSecurityLevel[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices86();

            return result;
        }

        public static ZenreTix.Data.TicketSecurityLevel[] FromServices86(this ZenreTix.Services86.TicketSecurityLevel[] source)
        {
            var result = new ZenreTix.Data.TicketSecurityLevel[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices86();

            return result;
        }
    }
}
