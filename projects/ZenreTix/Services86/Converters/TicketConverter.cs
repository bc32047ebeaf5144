/*
 * Converts tickets between the CRM.Services and Services86 contracts in both directions, both one
 * at a time and as arrays. Each single-ticket method fills a new target through one object
 * initializer. The Slevel, BaseStatus, Origin and ReadStatus fields go through their own enum
 * converters, and every other field is assigned as it is. Source and result are then passed to
 * CustomConverters, which gets the last word. The array methods call the single-ticket method for
 * each element, so null handling and the hook apply element by element. No state is shared between
 * calls.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts complex types between 8.6.0.0 and 10.
    /// 
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class TicketConverter
    {
        /// <summary>
        /// Converts the flat ticket. CreatedBy, OwnedBy, Category, Priority, TicketStatus and
        /// CustId are copied as plain values with no nested converter, unlike the ticket entity;
        /// only the enums go through converters.
        /// </summary>
        public static ZenreTix.Services86.Ticket ToServices86(this ZenreTix.CRM.Services.Ticket source)
        {
            // A null ticket maps to null; TicketMessageEntityConverter relies on this for messages
            // without a ticket.
            if (source == null) {
                // Returning here also skips the CustomConverters call, so the hook never receives
                // a null source from this method.
                return null;
            }

            // All ticket dates are re-tagged Unspecified with unchanged ticks, so the wall-clock
            // value is sent without a zone marker.
            var result = new ZenreTix.Services86.Ticket() {
                TicketId = source.TicketId,
                Title = source.Title,
                CreatedAt = System.DateTime.SpecifyKind(source.CreatedAt, System.DateTimeKind.Unspecified),
                LastChanged = System.DateTime.SpecifyKind(source.LastChanged, System.DateTimeKind.Unspecified),
                ReadByOwner = System.DateTime.SpecifyKind(source.ReadByOwner, System.DateTimeKind.Unspecified),
                ReadByCustomer = System.DateTime.SpecifyKind(source.ReadByCustomer, System.DateTimeKind.Unspecified),
                FirstReadByUser = System.DateTime.SpecifyKind(source.FirstReadByUser, System.DateTimeKind.Unspecified),
                Activate = System.DateTime.SpecifyKind(source.Activate, System.DateTimeKind.Unspecified),
                ClosedAt = System.DateTime.SpecifyKind(source.ClosedAt, System.DateTimeKind.Unspecified),
                RepliedAt = System.DateTime.SpecifyKind(source.RepliedAt, System.DateTimeKind.Unspecified),
                AlertTimeout = System.DateTime.SpecifyKind(source.AlertTimeout, System.DateTimeKind.Unspecified),
                Deadline = System.DateTime.SpecifyKind(source.Deadline, System.DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy,
                Author = source.Author,
                OwnedBy = source.OwnedBy,
                Category = source.Category,
                Slevel = TicketSecurityLevelConverter.ToServices86(source.Slevel),
                Priority = source.Priority,
                BaseStatus = TicketBaseStatusConverter.ToServices86(source.BaseStatus),
                TicketStatus = source.TicketStatus,
                Origin = TicketOriginConverter.ToServices86(source.Origin),
                CustId = source.CustId,
                AlertLevel = source.AlertLevel,
                ConnectId = source.ConnectId,
                ReadStatus = TicketReadStatusConverter.ToServices86(source.ReadStatus),
                TimeToReply = source.TimeToReply,
                RealTimeToReply = source.RealTimeToReply,
                TimeToClose = source.TimeToClose,
                RealTimeToClose = source.RealTimeToClose,
                TimeSpentInternally = source.TimeSpentInternally,
                TimeSpentExternally = source.TimeSpentExternally,
                TimeSpentQueue = source.TimeSpentQueue,
                RealTimeSpentInternally = source.RealTimeSpentInternally,
                RealTimeSpentExternally = source.RealTimeSpentExternally,
                RealTimeSpentQueue = source.RealTimeSpentQueue,
                HasAttachment = source.HasAttachment,
                NumReplies = source.NumReplies,
                NumMessages = source.NumMessages,
                FromAddress = source.FromAddress,
            };
            // Applied after the field copy, so anything it writes replaces the mapped values.
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);
            // Fields that have no converter are assigned directly, so any reference-typed ones are
            // shared with the source, not cloned.
            return result;
        }

        /// <summary>
        /// Reverse conversion; dates keep the Kind the deserializer produced.
        /// </summary>
        public static ZenreTix.CRM.Services.Ticket FromServices86(this ZenreTix.Services86.Ticket source)
        {
            // This check must come before the initializer, which reads source members at once and
            // would throw on a null ticket.
            if (source == null) {
                // As with the outbound method, the hook is not called for a null source.
                return null;
            }

            // If a ticket is converted out and straight back without serialization in between, its
            // dates come back Unspecified, because ToServices86 re-tagged them and this method
            // keeps whatever Kind it receives.
            var result = new ZenreTix.CRM.Services.Ticket() {
                TicketId = source.TicketId,
                Title = source.Title,
                CreatedAt = source.CreatedAt,
                LastChanged = source.LastChanged,
                ReadByOwner = source.ReadByOwner,
                ReadByCustomer = source.ReadByCustomer,
                FirstReadByUser = source.FirstReadByUser,
                Activate = source.Activate,
                ClosedAt = source.ClosedAt,
                RepliedAt = source.RepliedAt,
                AlertTimeout = source.AlertTimeout,
                Deadline = source.Deadline,
                CreatedBy = source.CreatedBy,
                Author = source.Author,
                OwnedBy = source.OwnedBy,
                Category = source.Category,
                Slevel = TicketSecurityLevelConverter.FromServices86(source.Slevel),
                Priority = source.Priority,
                BaseStatus = TicketBaseStatusConverter.FromServices86(source.BaseStatus),
                TicketStatus = source.TicketStatus,
                Origin = TicketOriginConverter.FromServices86(source.Origin),
                CustId = source.CustId,
                AlertLevel = source.AlertLevel,
                ConnectId = source.ConnectId,
                ReadStatus = TicketReadStatusConverter.FromServices86(source.ReadStatus),
                TimeToReply = source.TimeToReply,
                RealTimeToReply = source.RealTimeToReply,
                TimeToClose = source.TimeToClose,
                RealTimeToClose = source.RealTimeToClose,
                TimeSpentInternally = source.TimeSpentInternally,
                TimeSpentExternally = source.TimeSpentExternally,
                TimeSpentQueue = source.TimeSpentQueue,
                RealTimeSpentInternally = source.RealTimeSpentInternally,
                RealTimeSpentExternally = source.RealTimeSpentExternally,
                RealTimeSpentQueue = source.RealTimeSpentQueue,
                HasAttachment = source.HasAttachment,
                NumReplies = source.NumReplies,
                NumMessages = source.NumMessages,
                FromAddress = source.FromAddress,
            };
            // Runs last and so overrides the initializer for any field it touches.
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);
            // A new ticket is returned even when the hook changes nothing, so callers never get
            // the Services86 instance itself.
            return result;
        }

        /// <summary>
        /// Null gives null; otherwise one converted element per index, with nulls preserved.
        /// </summary>
        public static ZenreTix.Services86.Ticket[] ToServices86(this ZenreTix.CRM.Services.Ticket[] source)
        {
            // An empty array is not null, so it passes this check and yields a new array of length
            // 0.
            if (source == null) {
                return null;
            }

            // The result is sized to the source so that index i always matches index i. For
            // example, a source of [t1, null, t3] gives [c1, null, c3].
            var result = new ZenreTix.Services86.Ticket[source.Length];
            // The loop bound is the source length, which equals the result length, so both arrays
            // are indexed safely.
            for (int i = 0; i < source.Length; i++) {
                // This calls the single-ticket extension, which returns null for a null element
                // and runs the hook once for each non-null element.
                result[i] = source[i].ToServices86();
            }

            // A fresh array is always returned, so later writes to it do not change the caller's
            // source array.
            return result;
        }

        /// <summary>
        /// Same null, length and order rules as the outbound array method.
        /// </summary>
        public static ZenreTix.CRM.Services.Ticket[] FromServices86(this ZenreTix.Services86.Ticket[] source)
        {
            // This null check mirrors the outbound one: a null array maps to null, not to an empty
            // array.
            if (source == null) {
                return null;
            }

            // Sized and indexed the same way as the outbound copy, so position and null entries
            // carry over unchanged.
            var result = new ZenreTix.CRM.Services.Ticket[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // This resolves to the single-ticket FromServices86, which leaves dates with their
                // incoming Kind.
                result[i] = source[i].FromServices86();
            }

            // The caller receives a new array of converted tickets, never the Services86 array
            // itself.
            return result;
        }
    }
}
