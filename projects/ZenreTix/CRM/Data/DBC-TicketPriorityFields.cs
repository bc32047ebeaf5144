/*
 * Declares the ticket priority name strings in DBC: weekday start and stop pairs, deadline and
 * sort values, and a group of strings mostly prefixed "ticket_".
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketPriorityFields
    {
        /// <summary>
        /// Value is the bare "id", while TicketTypePriorityFields refers to a priority as
        /// "ticket_priority_id".
        /// </summary>
        public const string TicketPriorityId = "id";
        public const string Name = "name";
        public const string Status = "status";
        public const string Flags = "flags";
        /// <summary>
        /// Seven pairs follow the "&lt;day&gt;_start" and "&lt;day&gt;_stop" pattern from "mon" to
        /// "sun", fourteen constants in all.
        /// </summary>
        public const string MonStart = "mon_start";
        public const string MonStop = "mon_stop";
        public const string TueStart = "tue_start";
        public const string TueStop = "tue_stop";
        public const string WedStart = "wed_start";
        public const string WedStop = "wed_stop";
        public const string ThuStart = "thu_start";
        public const string ThuStop = "thu_stop";
        public const string FriStart = "fri_start";
        public const string FriStop = "fri_stop";
        public const string SatStart = "sat_start";
        public const string SatStop = "sat_stop";
        public const string SunStart = "sun_start";
        public const string SunStop = "sun_stop";
        public const string NonDates = "non_dates";
        public const string Deadline = "deadline";
        public const string SortOrder = "sort_order";
        /// <summary>
        /// TicketRead through TicketNew are six strings, and all but ChangedOwner start with
        /// "ticket_".
        /// </summary>
        public const string TicketRead = "ticket_read";
        public const string ChangedOwner = "changed_owner";
        public const string TicketNewinfo = "ticket_newinfo";
        public const string TicketClosed = "ticket_closed";
        public const string TicketChangedPriority = "ticket_changed_priority";
        public const string TicketNew = "ticket_new";
    }
}
