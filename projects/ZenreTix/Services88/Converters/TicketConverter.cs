/*
 * Maps a ticket between the ZenreTix.CRM.Services type and the Services88 type in both directions,
 * property by property, with array versions that keep element order. Most properties are copied as
 * they are, while Slevel, BaseStatus, Origin and ReadStatus go through their own converter
 * classes. Going toward Services88, every DateTime has its Kind reset to Unspecified; going back,
 * DateTime values are copied untouched. After the initializer, each single-ticket method passes
 * the source and the new object to a two-argument overload of the same name.
 */
using System;

namespace ZenreTix.Services88.Converters {
    public static class TicketConverter {
        /// <summary>
        /// Returns null for a null ticket, so callers can pass an optional ticket without checking
        /// it first; any other input yields a new Services88 Ticket.
        /// </summary>
        public static Ticket ToServices88(this ZenreTix.CRM.Services.Ticket source){
            if (source == null) return null;
            // The ten DateTime properties from CreatedAt to Deadline are relabelled with
            // SpecifyKind, which keeps the ticks and applies no time-zone shift: a Utc value of
            // 14:00 comes out as 14:00 with Kind Unspecified. Slevel, BaseStatus, Origin and
            // ReadStatus are mapped by their converters, and every other property is assigned
            // straight from the source.
            var result = new Ticket {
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
                CreatedBy = source.CreatedBy,
                CreatedByName = source.CreatedByName,
                Author = source.Author,
                OwnedBy = source.OwnedBy,
                OwnedByName = source.OwnedByName,
                Category = source.Category,
                CategoryName = source.CategoryName,
                CategoryFullname = source.CategoryFullname,
                Slevel = TicketSecurityLevelConverter.ToServices88(source.Slevel),
                Priority = source.Priority,
                PriorityName = source.PriorityName,
                BaseStatus = TicketBaseStatusConverter.ToServices88(source.BaseStatus),
                TicketStatus = source.TicketStatus,
                TicketStatusDisplayValue = source.TicketStatusDisplayValue,
                Origin = TicketOriginConverter.ToServices88(source.Origin),
                CustId = source.CustId,
                PersonFirstname = source.PersonFirstname,
                PersonMiddleName = source.PersonMiddleName,
                PersonLastname = source.PersonLastname,
                PersonFullname = source.PersonFullname,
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
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                OwnedByAssociateId = source.OwnedByAssociateId,
                };
                // Runs once result is fully initialized, so any property this overload assigns
                // replaces the value mapped above.
                source.ToServices88(result);
                return result;
        }
        /// <summary>
        /// Reverse mapping to the ZenreTix.CRM.Services ticket; a null input gives null.
        /// </summary>
        public static ZenreTix.CRM.Services.Ticket FromServices88(this Ticket source){
            if (source == null) return null;
            // Unlike the forward direction, DateTime properties keep whatever Kind the Services88
            // object holds. Unless the two-argument overloads change them, a round trip of a Utc
            // CRM ticket returns Unspecified dates with the same clock values. The same four
            // properties go back through their converters' FromServices88 methods.
            var result = new ZenreTix.CRM.Services.Ticket {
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
                CreatedByName = source.CreatedByName,
                Author = source.Author,
                OwnedBy = source.OwnedBy,
                OwnedByName = source.OwnedByName,
                Category = source.Category,
                CategoryName = source.CategoryName,
                CategoryFullname = source.CategoryFullname,
                Slevel = TicketSecurityLevelConverter.FromServices88(source.Slevel),
                Priority = source.Priority,
                PriorityName = source.PriorityName,
                BaseStatus = TicketBaseStatusConverter.FromServices88(source.BaseStatus),
                TicketStatus = source.TicketStatus,
                TicketStatusDisplayValue = source.TicketStatusDisplayValue,
                Origin = TicketOriginConverter.FromServices88(source.Origin),
                CustId = source.CustId,
                PersonFirstname = source.PersonFirstname,
                PersonMiddleName = source.PersonMiddleName,
                PersonLastname = source.PersonLastname,
                PersonFullname = source.PersonFullname,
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
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                OwnedByAssociateId = source.OwnedByAssociateId,
                };
                // As in ToServices88, this overload receives a result whose mapped properties are
                // already set, and anything it assigns takes precedence.
                source.FromServices88(result);
                return result;
        }
        /// <summary>
        /// Maps an array element by element, and the result has the same length and order as the
        /// input. A null array gives null, an empty array gives an empty array, and a null entry
        /// stays null because the single-ticket method returns null for it.
        /// </summary>
        public static Ticket[] ToServices88(this ZenreTix.CRM.Services.Ticket[] source){
            if (source == null) return null;
            // Allocated at the input's length up front, so index i of the output always matches
            // index i of the input.
            var result = new Ticket[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        /// <summary>
        /// Same element-by-element mapping in the other direction; null, empty and null-entry cases
        /// behave as in ToServices88 above.
        /// </summary>
        public static ZenreTix.CRM.Services.Ticket[] FromServices88(this Ticket[] source){
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.Ticket[source.Length];
            for(int i=0; i < source.Length; i++){
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
