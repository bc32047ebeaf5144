/*
 * Casts the ticket read status enum between the data-layer type and the Services86 type by numeric
 * value. TicketEntityConverter uses this class for a ticket's ReadStatus. The array overloads
 * apply the same cast element by element.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts enum values between 8.6.0.0 and 10.
    /// This is the recommended conversion method if we have a 1:1 relation between values/elements in both directions.
    ///
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class TicketReadStatusConverter
    {
        public static ZenreTix.Services86.TicketReadStatus ToServices86(this ZenreTix.Data.TicketReadStatus source)
        {
            // The cast keeps the number as it is, so a status with no member of that number in the
            // target enum arrives as an undefined value.
            return (ZenreTix.Services86.TicketReadStatus)source;
        }

        public static ZenreTix.Data.TicketReadStatus FromServices86(this ZenreTix.Services86.TicketReadStatus source)
        {
            return (ZenreTix.Data.TicketReadStatus)source;
        }

        /// <summary>
        /// Unlike the object converters, this method does not check for null: a null array throws
        /// NullReferenceException at source.Length.
        /// </summary>
        public static ZenreTix.Services86.TicketReadStatus[] ToServices86(this ZenreTix.Data.TicketReadStatus[] source)
        {
            var result = new ZenreTix.Services86.TicketReadStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices86();

            return result;
        }

        public static ZenreTix.Data.TicketReadStatus[] FromServices86(this ZenreTix.Services86.TicketReadStatus[] source)
        {
            var result = new ZenreTix.Data.TicketReadStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices86();

            return result;
        }
    }
}
