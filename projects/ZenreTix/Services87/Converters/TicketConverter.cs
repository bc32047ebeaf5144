/*
 * Converts tickets in both directions between the CRM.Services shape (aliased ServicesV73) and the
 * Services87 shape, for single objects and for arrays. Each single-object converter copies the
 * plain fields in an object initializer, turns the Slevel, BaseStatus, Origin and ReadStatus
 * values through their own ToServices87 or FromServices87 extensions, and then hands the filled
 * target to a two-argument overload of the same name. The array converters reuse the single-object
 * converters element by element, so both share the same null handling.
 */
using System;
using ServicesV73 = ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Custom converter for common value types.
    /// </summary>
    public static class TicketConverter
    {
        #region info

        // This file contains converter extension methods for converting structs, records, etc

        #endregion

        #region Ticket

        /// <summary>
        /// Converts a Services&lt;73&gt; Ticket object to Services&lt;87&gt; Ticket object.
        /// </summary>
        public static Services87.Ticket ToServices87(this ServicesV73.Ticket source)
        {
            // A null ticket gives null rather than an empty ticket, and the array converters
            // depend on this for null elements.
            if (source == null)
                return null;

            // SpecifyKind keeps the ticks and changes only the Kind flag, so no time-zone shift
            // happens: a CreatedAt of 14:00 marked Utc arrives as 14:00 marked Unspecified. All
            // ten date fields are treated the same way.
            var target = new ZenreTix.Services87.Ticket()
            {
                TicketId = source.TicketId,
                Title = source.Title,
                CreatedAt = DateTime.SpecifyKind(source.CreatedAt, DateTimeKind.Unspecified),
                LastChanged = DateTime.SpecifyKind(source.LastChanged, DateTimeKind.Unspecified),
                ReadByOwner = DateTime.SpecifyKind(source.ReadByOwner, DateTimeKind.Unspecified),
                ReadByCustomer = DateTime.SpecifyKind(source.ReadByCustomer, DateTimeKind.Unspecified),
                FirstReadByUser = DateTime.SpecifyKind(source.FirstReadByUser, DateTimeKind.Unspecified),
                Activate = DateTime.SpecifyKind(source.Activate, DateTimeKind.Unspecified),
                ClosedAt = DateTime.SpecifyKind(source.ClosedAt, DateTimeKind.Unspecified),
                RepliedAt = DateTime.SpecifyKind(source.RepliedAt , DateTimeKind.Unspecified),
                AlertTimeout = DateTime.SpecifyKind(source.AlertTimeout, DateTimeKind.Unspecified),
                Deadline = DateTime.SpecifyKind(source.Deadline, DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy,
                Author = source.Author,
                OwnedBy = source.OwnedBy,
                Category = source.Category,
                Slevel = source.Slevel.ToServices87(),
                Priority = source.Priority,
                BaseStatus = source.BaseStatus.ToServices87(),
                TicketStatus = source.TicketStatus,
                Origin = source.Origin.ToServices87(),
                CustId = source.CustId,
                AlertLevel = source.AlertLevel,
                ConnectId = source.ConnectId,
                ReadStatus = source.ReadStatus.ToServices87(),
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
            // This call runs after the initializer and receives the already-filled target, so any
            // property it assigns replaces the value copied above. Moving it before the
            // initializer would let the copied values overwrite its work instead.
            source.ToServices87(target);
            // Returns the object built here, so callers never share an instance with the source.
            return target;
        }

        /// <summary>
        /// Converts a Services&lt;87&gt; Ticket object to Services&lt;73&gt; Ticket object.
        /// </summary>
        public static ServicesV73.Ticket FromServices87(this ZenreTix.Services87.Ticket source)
        {
            // This mirrors the null rule of the forward direction.
            if (source == null)
                return null;
            // Unlike the forward direction, the dates are copied as they are, with no SpecifyKind.
            // An Unspecified value stays Unspecified, so a round trip does not restore a Utc or
            // Local Kind that the original ticket had.
            var target = new ServicesV73.Ticket()
            {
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
                Slevel = source.Slevel.FromServices87(),
                Priority = source.Priority,
                BaseStatus = source.BaseStatus.FromServices87(),
                TicketStatus = source.TicketStatus,
                Origin = source.Origin.FromServices87(),
                CustId = source.CustId,
                AlertLevel = source.AlertLevel,
                ConnectId = source.ConnectId,
                ReadStatus = source.ReadStatus.FromServices87(),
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
            // Same ordering as the forward converter: the two-argument overload runs last and can
            // overwrite any field set in the initializer.
            source.FromServices87(target);
            return target;
        }


        /// <summary>
        /// Converts a Services&lt;73&gt; TicketArray object to Services&lt;87&gt; TicketArray array.
        /// </summary>
        public static Services87.Ticket[] ToServices87(this ServicesV73.Ticket[] source)
        {
            // A null array gives null, while an empty array gives a new empty array. Callers can
            // therefore tell an absent list from an empty one.
            if (source == null)
                return null;

            // The result has the same length and order as the source, so index i in one matches
            // index i in the other.
            var target = new Services87.Ticket[source.Length];
            // An extension method can be called on a null reference, so a null element reaches the
            // single-object converter, which returns null. For example, [t1, null] becomes
            // [converted t1, null] and is not shortened.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();

            return target;
        }

        /// <summary>
        /// Converts a Services&lt;87&gt; TicketArray object to Services&lt;73&gt; TicketArray array.
        /// </summary>
        public static ServicesV73.Ticket[] FromServices87(this Services87.Ticket[] source)
        {
            // This has the same null and empty behaviour as the forward array converter.
            if (source == null)
                return null;

            var target = new ServicesV73.Ticket[source.Length];
            // Null elements pass through as null here too, so the length and positions are kept.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
        #endregion
    }
}
