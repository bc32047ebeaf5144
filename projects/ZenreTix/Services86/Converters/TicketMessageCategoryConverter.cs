/*
 * Casts the ticket message category enum between the data-layer type and the Services86 type by
 * its numeric value. TicketMessageEntityConverter uses this class for a message's MessageCategory.
 * The array overloads cast each element in order.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts enum values between 8.6.0.0 and 10.
    /// This is the recommended conversion method if we have a 1:1 relation between values/elements in both directions.
    ///
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class TicketMessageCategoryConverter
    {
        public static ZenreTix.Services86.TicketMessageCategory ToServices86(this ZenreTix.Data.TicketMessageCategory source)
        {
            // No range check is done, so a value with no named member in the target enum passes
            // through as the same number.
            return (ZenreTix.Services86.TicketMessageCategory)source;
        }

        public static ZenreTix.Data.TicketMessageCategory FromServices86(this ZenreTix.Services86.TicketMessageCategory source)
        {
            return (ZenreTix.Data.TicketMessageCategory)source;
        }

        /// <summary>
        /// There is no null check: a null array throws NullReferenceException at source.Length, and
        /// an empty array gives an empty array.
        /// </summary>
        public static ZenreTix.Services86.TicketMessageCategory[] ToServices86(this ZenreTix.Data.TicketMessageCategory[] source)
        {
            var result = new ZenreTix.Services86.TicketMessageCategory[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices86();

            return result;
        }

        public static ZenreTix.Data.TicketMessageCategory[] FromServices86(this ZenreTix.Services86.TicketMessageCategory[] source)
        {
            var result = new ZenreTix.Data.TicketMessageCategory[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices86();

            return result;
        }
    }
}
