/*
 * Maps ticket summary records between the CRM service model and the Services86 contract. It copies
 * the id, title, owner, category, priority, person and contact names and the ticket URL directly.
 * No field is translated or looked up. CustomConverters then receives the pair and may add or
 * adjust anything else. The array methods wrap the single-object methods.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts complex types between 8.6.0.0 and 10.
    /// 
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class TicketInfoConverter
    {
        public static ZenreTix.Services86.TicketInfo ToServices86(this ZenreTix.CRM.Services.TicketInfo source)
        {
            if (source == null) {
                return null;
            }

            // All eight properties are plain assignments, so the two objects share the same string
            // references and the id is copied as it is.
            var result = new ZenreTix.Services86.TicketInfo() {
                TicketId = source.TicketId,
                Title = source.Title,
                OwnerName = source.OwnerName,
                CategoryName = source.CategoryName,
                PriorityName = source.PriorityName,
                TicketUrl = source.TicketUrl,
                PersonName = source.PersonName,
                ContactName = source.ContactName,
            };
            // Any value this call sets replaces the copied one, because the call runs after the
            // initializer.
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.TicketInfo FromServices86(this ZenreTix.Services86.TicketInfo source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.TicketInfo() {
                TicketId = source.TicketId,
                Title = source.Title,
                OwnerName = source.OwnerName,
                CategoryName = source.CategoryName,
                PriorityName = source.PriorityName,
                TicketUrl = source.TicketUrl,
                PersonName = source.PersonName,
                ContactName = source.ContactName,
            };
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);
            return result;
        }

        /// <summary>
        /// The result length equals the source length. Index i holds the conversion of source[i],
        /// or null where source[i] is null.
        /// </summary>
        public static ZenreTix.Services86.TicketInfo[] ToServices86(this ZenreTix.CRM.Services.TicketInfo[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.Services86.TicketInfo[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// A null array returns null rather than an empty array; an empty array returns an empty
        /// array.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketInfo[] FromServices86(this ZenreTix.Services86.TicketInfo[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.TicketInfo[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
