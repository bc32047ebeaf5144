/*
 * Holds the ticket log action name strings in DBC, keyed by the bare "id", with ticket, org
 * ticket, message, user and customer id strings.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketLogActionFields
    {
        public const string TicketLogActionId = "id";
        public const string TicketId = "ticket_id";
        /// <summary>
        /// "org_ticket_id" is a separate string from TicketId's "ticket_id".
        /// </summary>
        public const string OrgTicketId = "org_ticket_id";
        public const string MessageId = "message_id";
        public const string UserId = "user_id";
        public const string CustomerId = "customer_id";
        public const string LogWhen = "log_when";
        public const string LogAction = "log_action";
        public const string Description = "description";
        public const string Details = "details";
    }
}
