/*
 * Maps a full ticket message between the CRM service model and Services86. Body, HTML body, email
 * header, debug info, mail sorter and search title are assigned directly. Ticket goes through
 * TicketConverter, CreatedBy through AssociateConverter and Person through PersonConverter.
 * Security level, message type and message category go through the numeric-cast enum converters.
 * Outgoing CreatedAt is relabelled as Unspecified kind, and ExtraFields go through
 * CustomConverters, which also receives the whole pair last.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts complex types between 8.6.0.0 and 10.
    /// 
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class TicketMessageEntityConverter
    {
        public static ZenreTix.Services86.TicketMessageEntity ToServices86(this ZenreTix.CRM.Services.TicketMessageEntity source)
        {
            if (source == null) {
                return null;
            }

            // The string fields, including Body and HtmlBody, are assigned, not copied, so large
            // message texts are shared between the two objects. CreatedAt keeps its ticks with
            // Kind set to Unspecified. Ticket is converted with TicketConverter, not
            // TicketEntityConverter, so its shape is whatever TicketConverter produces.
            var result = new ZenreTix.Services86.TicketMessageEntity() {
                EjMessageId = source.EjMessageId,
                Ticket = TicketConverter.ToServices86(source.Ticket),
                CreatedAt = System.DateTime.SpecifyKind(source.CreatedAt, System.DateTimeKind.Unspecified),
                CreatedBy = AssociateConverter.ToServices86(source.CreatedBy),
                Author = source.Author,
                Slevel = TicketSecurityLevelConverter.ToServices86(source.Slevel),
                Type = TicketMessageTypeConverter.ToServices86(source.Type),
                MessageId = source.MessageId,
                TimeSpent = source.TimeSpent,
                Body = source.Body,
                HtmlBody = source.HtmlBody,
                EmailHeader = source.EmailHeader,
                DebugInfo = source.DebugInfo,
                MailSorter = source.MailSorter,
                MessageCategory = TicketMessageCategoryConverter.ToServices86(source.MessageCategory),
                Person = PersonConverter.ToServices86(source.Person),
                SearchTitle = source.SearchTitle,
                ExtraFields = ZenreTix.Services86.Converters.CustomConverters.ToServices86(source.ExtraFields),
            };
            // This runs after every mapped field, including ExtraFields, is set, so it can
            // override any of them.
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.TicketMessageEntity FromServices86(this ZenreTix.Services86.TicketMessageEntity source)
        {
            if (source == null) {
                return null;
            }

            // CreatedAt is copied as it is, so a value that left with Kind Unspecified comes back
            // that way.
            var result = new ZenreTix.CRM.Services.TicketMessageEntity() {
                EjMessageId = source.EjMessageId,
                Ticket = TicketConverter.FromServices86(source.Ticket),
                CreatedAt = source.CreatedAt,
                CreatedBy = AssociateConverter.FromServices86(source.CreatedBy),
                Author = source.Author,
                Slevel = TicketSecurityLevelConverter.FromServices86(source.Slevel),
                Type = TicketMessageTypeConverter.FromServices86(source.Type),
                MessageId = source.MessageId,
                TimeSpent = source.TimeSpent,
                Body = source.Body,
                HtmlBody = source.HtmlBody,
                EmailHeader = source.EmailHeader,
                DebugInfo = source.DebugInfo,
                MailSorter = source.MailSorter,
                MessageCategory = TicketMessageCategoryConverter.FromServices86(source.MessageCategory),
                Person = PersonConverter.FromServices86(source.Person),
                SearchTitle = source.SearchTitle,
                ExtraFields = ZenreTix.Services86.Converters.CustomConverters.FromServices86(source.ExtraFields),
            };
            // The custom step is given the fully built result, in the same order as the outgoing
            // method.
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);
            return result;
        }

        /// <summary>
        /// Entries are converted independently; null entries remain null and the order is kept.
        /// </summary>
        public static ZenreTix.Services86.TicketMessageEntity[] ToServices86(this ZenreTix.CRM.Services.TicketMessageEntity[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.Services86.TicketMessageEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Null in gives null out; an empty array gives an empty array.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketMessageEntity[] FromServices86(this ZenreTix.Services86.TicketMessageEntity[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.TicketMessageEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
