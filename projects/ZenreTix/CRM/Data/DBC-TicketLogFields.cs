/*
 * Lists the seven ticket log name strings in DBC, keyed by the bare "id".
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketLogFields
    {
        public const string TicketLogId = "id";
        public const string TicketId = "ticket_id";
        public const string LogCode = "log_code";
        public const string LogWho = "log_who";
        /// <summary>
        /// Same "log_when" string as TicketLogActionFields.LogWhen.
        /// </summary>
        public const string LogWhen = "log_when";
        public const string LogDescription = "log_description";
        public const string LogWhatValue2 = "log_what_value2";
    }
}
