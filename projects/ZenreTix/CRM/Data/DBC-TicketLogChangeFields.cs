/*
 * Defines the ticket log change name strings in DBC, with from and to value strings beside ticket,
 * message, action and extra field ids.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketLogChangeFields
    {
        public const string TicketLogChangeId = "id";
        public const string TicketId = "ticket_id";
        public const string MessageId = "message_id";
        public const string ActionId = "action_id";
        public const string ExtraFieldId = "extra_field_id";
        public const string LogChange = "log_change";
        public const string ToValue = "to_value";
        public const string FromValue = "from_value";
    }
}
