/*
 * Defines the ticket status name strings in DBC, keyed by the bare "id" and without the registered
 * and updated set.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketStatusFields
    {
        public const string TicketStatusId = "id";
        public const string Status = "status";
        /// <summary>
        /// Value is "ts_rank", not the "rank" used by TaskFields and TicketTypeFields.
        /// </summary>
        public const string TsRank = "ts_rank";
        public const string Name = "name";
        public const string TimeCounter = "time_counter";
        public const string Deleted = "deleted";
        public const string NoEmailReopen = "no_email_reopen";
    }
}
