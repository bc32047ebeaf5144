/*
 * Maps the full ticket entity between the ZenreTix.CRM.Services model and the Services88 model in
 * both directions, for single objects and arrays. Unlike the flat TicketConverter mapping, related
 * data travels as nested objects: associates, category, priority, status, persons, messages and
 * tags each go through their own converter, and ExtraFields and CustomFields use an extension call
 * on the property itself. Forward mapping sets every DateTime Kind to Unspecified, and the reverse
 * copies them as they are. Each single-entity method ends by handing the source and the new object
 * to a two-argument overload of the same name.
 */
using System;

namespace ZenreTix.Services88.Converters {
    public static class TicketEntityConverter {
        /// <summary>
        /// A null entity returns null before any nested converter runs.
        /// </summary>
        public static TicketEntity ToServices88(this ZenreTix.CRM.Services.TicketEntity source){
            if (source == null) return null;
            // The ten DateTime properties from CreatedAt to Deadline are relabelled Unspecified
            // with SpecifyKind, keeping their clock value, so 09:30 Local stays 09:30. Nested
            // objects are converted by separate converter classes, which decide how null or dated
            // children are handled. TicketId, Title, Author, AlertLevel, ConnectId, the time
            // counters, HasAttachment, NumReplies, NumMessages and FromAddress are assigned
            // directly.
            var result = new TicketEntity {
                TicketId = source.TicketId,
                Title = source.Title,
                CreatedAt = DateTime.SpecifyKind(source.CreatedAt, DateTimeKind.Unspecified),
                LastChanged = DateTime.SpecifyKind(source.LastChanged, DateTimeKind.Unspecified),
                ReadByOwner = DateTime.SpecifyKind(source.ReadByOwner, DateTimeKind.Unspecified),
                ReadByCustomer = DateTime.SpecifyKind(source.ReadByCustomer, DateTimeKind.Unspecified),
                FirstReadByUser = DateTime.SpecifyKind(source.FirstReadByUser, DateTimeKind.Unspecified),
                Activate = DateTime.SpecifyKind(source.Activate, DateTimeKind.Unspecified),
                ClosedAt = DateTime.SpecifyKind(source.ClosedAt, DateTimeKind.Unspecified),
                RepliedAt = DateTime.SpecifyKind(source.RepliedAt, DateTimeKind.Unspecified),
                AlertTimeout = DateTime.SpecifyKind(source.AlertTimeout, DateTimeKind.Unspecified),
                Deadline = DateTime.SpecifyKind(source.Deadline, DateTimeKind.Unspecified),
                CreatedBy = AssociateConverter.ToServices88(source.CreatedBy),
                Author = source.Author,
                OwnedBy = AssociateConverter.ToServices88(source.OwnedBy),
                Category = TicketCategoryEntityConverter.ToServices88(source.Category),
                Slevel = TicketSecurityLevelConverter.ToServices88(source.Slevel),
                Priority = TicketPriorityEntityConverter.ToServices88(source.Priority),
                BaseStatus = TicketBaseStatusConverter.ToServices88(source.BaseStatus),
                Status = TicketStatusEntityConverter.ToServices88(source.Status),
                Origin = TicketOriginConverter.ToServices88(source.Origin),
                Person = PersonConverter.ToServices88(source.Person),
                SecondaryPersons = PersonConverter.ToServices88(source.SecondaryPersons),
                AlertLevel = source.AlertLevel,
                ConnectId = source.ConnectId,
                ReadStatus = TicketReadStatusConverter.ToServices88(source.ReadStatus),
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
                Messages = TicketMessageConverter.ToServices88(source.Messages),
                Tags = TagConverter.ToServices88(source.Tags),
                ExtraFields = source.ExtraFields.ToServices88(),
                CustomFields = source.CustomFields.ToServices88(),
                };
                // Called after all nested conversions have finished, so result already holds the
                // converted children, and any value this overload sets overrides the
                // initializer's.
                source.ToServices88(result);
                return result;
        }
        /// <summary>
        /// Reverse mapping; null gives null, and each nested property goes back through the
        /// FromServices88 side of the converter used in the forward direction.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketEntity FromServices88(this TicketEntity source){
            if (source == null) return null;
            // DateTime properties are copied with their Kind unchanged, so values that came from
            // ToServices88 stay Unspecified on the CRM side; this initializer does not restore any
            // other Kind.
            var result = new ZenreTix.CRM.Services.TicketEntity {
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
                CreatedBy = AssociateConverter.FromServices88(source.CreatedBy),
                Author = source.Author,
                OwnedBy = AssociateConverter.FromServices88(source.OwnedBy),
                Category = TicketCategoryEntityConverter.FromServices88(source.Category),
                Slevel = TicketSecurityLevelConverter.FromServices88(source.Slevel),
                Priority = TicketPriorityEntityConverter.FromServices88(source.Priority),
                BaseStatus = TicketBaseStatusConverter.FromServices88(source.BaseStatus),
                Status = TicketStatusEntityConverter.FromServices88(source.Status),
                Origin = TicketOriginConverter.FromServices88(source.Origin),
                Person = PersonConverter.FromServices88(source.Person),
                SecondaryPersons = PersonConverter.FromServices88(source.SecondaryPersons),
                AlertLevel = source.AlertLevel,
                ConnectId = source.ConnectId,
                ReadStatus = TicketReadStatusConverter.FromServices88(source.ReadStatus),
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
                Messages = TicketMessageConverter.FromServices88(source.Messages),
                Tags = TagConverter.FromServices88(source.Tags),
                ExtraFields = source.ExtraFields.FromServices88(),
                CustomFields = source.CustomFields.FromServices88(),
                };
                // Same order as the forward method: the overload runs after the initializer, and
                // what it assigns takes precedence.
                source.FromServices88(result);
                return result;
        }
        /// <summary>
        /// The output array matches the input in length and order. A null array returns null, an
        /// empty array yields an empty array, and a null element maps to a null entry because the
        /// single-entity method returns null for it.
        /// </summary>
        public static TicketEntity[] ToServices88(this ZenreTix.CRM.Services.TicketEntity[] source){
            if (source == null) return null;
            var result = new TicketEntity[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        /// <summary>
        /// Mirror of the array method above for the Services88-to-CRM direction, with the same null
        /// and empty behaviour.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketEntity[] FromServices88(this TicketEntity[] source){
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.TicketEntity[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
