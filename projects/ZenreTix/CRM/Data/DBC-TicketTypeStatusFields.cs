/*
 * Provides the name strings in DBC that pair a ticket type id with a ticket status id, built like
 * TicketTypePriorityFields.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketTypeStatusFields
    {
        public const string TicketTypeStatusId = "ticket_type_status_id";
        public const string TicketTypeId = "ticket_type_id";
        /// <summary>
        /// Value is "ticket_status_id", while TicketStatusFields names its own key "id".
        /// </summary>
        public const string TicketStatusId = "ticket_status_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
