/*
 * Maps a full ticket between the CRM service model and the Services86 contract, including its
 * associates, category, priority, status, person and message list. Counts, time spans, flags and
 * strings are assigned directly. Enum fields go through the numeric-cast converters, nested
 * objects through their own converter classes, and ExtraFields through a CustomConverters
 * overload. On the way out, the ten DateTime fields are relabelled as Unspecified kind; on the way
 * in, they are copied unchanged. A final CustomConverters call on the whole pair runs after all of
 * this.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts complex types between 8.6.0.0 and 10.
    /// 
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class TicketEntityConverter
    {
        /// <summary>
        /// Builds the whole outgoing ticket in one object initializer and then runs the custom
        /// step. How a null CreatedBy, Category, Person or other nested value is handled depends on
        /// the converter class called for it.
        /// </summary>
        public static ZenreTix.Services86.TicketEntity ToServices86(this ZenreTix.CRM.Services.TicketEntity source)
        {
            if (source == null) {
                return null;
            }

            // Each DateTime goes through DateTime.SpecifyKind with Unspecified. The ticks stay the
            // same and only the Kind flag changes, so a UTC 14:00 leaves as 14:00 with no kind and
            // is not shifted to local time. Messages uses the array overload of
            // TicketMessageConverter, so a null list stays null. Each message then carries only
            // the id, CreatedAt, Slevel, Important and whatever CustomConverters adds.
            var result = new ZenreTix.Services86.TicketEntity() {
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
                CreatedBy = AssociateConverter.ToServices86(source.CreatedBy),
                Author = source.Author,
                OwnedBy = AssociateConverter.ToServices86(source.OwnedBy),
                Category = TicketCategoryEntityConverter.ToServices86(source.Category),
                Slevel = TicketSecurityLevelConverter.ToServices86(source.Slevel),
                Priority = TicketPriorityEntityConverter.ToServices86(source.Priority),
                BaseStatus = TicketBaseStatusConverter.ToServices86(source.BaseStatus),
                Status = TicketStatusEntityConverter.ToServices86(source.Status),
                Origin = TicketOriginConverter.ToServices86(source.Origin),
                Person = PersonConverter.ToServices86(source.Person),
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
                Messages = TicketMessageConverter.ToServices86(source.Messages),
                ExtraFields = ZenreTix.Services86.Converters.CustomConverters.ToServices86(source.ExtraFields),
            };
            // This comes last, so it sees every mapped property, including the converted
            // ExtraFields, and can override any of them.
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);
            return result;
        }

        /// <summary>
        /// Mirrors the outgoing method field for field, using the FromServices86 side of each
        /// converter class.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketEntity FromServices86(this ZenreTix.Services86.TicketEntity source)
        {
            if (source == null) {
                return null;
            }

            // The DateTime fields are copied as they are, so these methods do not restore the Kind
            // that ToServices86 set to Unspecified. A ticket converted out and back returns its
            // times with Kind Unspecified unless CustomConverters sets it.
            var result = new ZenreTix.CRM.Services.TicketEntity() {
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
                CreatedBy = AssociateConverter.FromServices86(source.CreatedBy),
                Author = source.Author,
                OwnedBy = AssociateConverter.FromServices86(source.OwnedBy),
                Category = TicketCategoryEntityConverter.FromServices86(source.Category),
                Slevel = TicketSecurityLevelConverter.FromServices86(source.Slevel),
                Priority = TicketPriorityEntityConverter.FromServices86(source.Priority),
                BaseStatus = TicketBaseStatusConverter.FromServices86(source.BaseStatus),
                Status = TicketStatusEntityConverter.FromServices86(source.Status),
                Origin = TicketOriginConverter.FromServices86(source.Origin),
                Person = PersonConverter.FromServices86(source.Person),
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
                Messages = TicketMessageConverter.FromServices86(source.Messages),
                ExtraFields = ZenreTix.Services86.Converters.CustomConverters.FromServices86(source.ExtraFields),
            };
            // Same ordering as the outgoing direction: the custom logic runs on a fully populated
            // result.
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);
            return result;
        }

        /// <summary>
        /// Each ticket is converted in full, including its message array, so the work grows with
        /// the total number of messages across all tickets.
        /// </summary>
        public static ZenreTix.Services86.TicketEntity[] ToServices86(this ZenreTix.CRM.Services.TicketEntity[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.Services86.TicketEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Null returns null; null entries pass through as null via the single-ticket method, and
        /// order is kept.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketEntity[] FromServices86(this ZenreTix.Services86.TicketEntity[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.TicketEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
