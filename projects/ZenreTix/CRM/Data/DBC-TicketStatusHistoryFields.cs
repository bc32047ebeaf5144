/*
 * Holds the ticket status history name strings in DBC: a ticket, its status, two timespan strings,
 * and a from and a to datetime.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketStatusHistoryFields
    {
        public const string TicketStatusHistoryId = "id";
        public const string TicketId = "ticket_id";
        public const string TicketStatus = "ticket_status";
        /// <summary>
        /// Timespan and RealTimespan follow the same "real_" prefix pairing as the time constants
        /// in TicketFields.
        /// </summary>
        public const string Timespan = "timespan";
        public const string RealTimespan = "real_timespan";
        public const string FromDatetime = "from_datetime";
        public const string ToDatetime = "to_datetime";
    }
}
