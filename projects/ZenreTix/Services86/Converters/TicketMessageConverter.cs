/*
 * Maps the short ticket message form between the CRM service model and Services86.
 * TicketEntityConverter uses this class to convert a ticket's Messages list. It copies the id and
 * the Important flag, casts the security level through TicketSecurityLevelConverter, and on the
 * way out marks CreatedAt as Unspecified kind. CustomConverters runs last on each pair.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts complex types between 8.6.0.0 and 10.
    /// 
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class TicketMessageConverter
    {
        public static ZenreTix.Services86.TicketMessage ToServices86(this ZenreTix.CRM.Services.TicketMessage source)
        {
            if (source == null) {
                return null;
            }

            // SpecifyKind keeps the clock value and only replaces the Kind flag, so 09:30 UTC
            // leaves as 09:30 with Kind Unspecified.
            var result = new ZenreTix.Services86.TicketMessage() {
                TicketMessageId = source.TicketMessageId,
                CreatedAt = System.DateTime.SpecifyKind(source.CreatedAt, System.DateTimeKind.Unspecified),
                Slevel = TicketSecurityLevelConverter.ToServices86(source.Slevel),
                Important = source.Important,
            };
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.TicketMessage FromServices86(this ZenreTix.Services86.TicketMessage source)
        {
            if (source == null) {
                return null;
            }

            // CreatedAt comes back exactly as received, so the Kind dropped on the way out is not
            // restored here.
            var result = new ZenreTix.CRM.Services.TicketMessage() {
                TicketMessageId = source.TicketMessageId,
                CreatedAt = source.CreatedAt,
                Slevel = TicketSecurityLevelConverter.FromServices86(source.Slevel),
                Important = source.Important,
            };
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);
            return result;
        }

        /// <summary>
        /// Because TicketEntityConverter calls this overload, a null message list on a ticket stays
        /// null, and the entries keep their order and length.
        /// </summary>
        public static ZenreTix.Services86.TicketMessage[] ToServices86(this ZenreTix.CRM.Services.TicketMessage[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.Services86.TicketMessage[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Null gives null; each element is converted through the single-message method, which maps
        /// null entries to null.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketMessage[] FromServices86(this ZenreTix.Services86.TicketMessage[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.TicketMessage[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
