/*
 * Provides the name strings in DBC that pair a ticket type id with a ticket priority id.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketTypePriorityFields
    {
        public const string TicketTypePriorityId = "ticket_type_priority_id";
        /// <summary>
        /// Same "ticket_type_id" as TicketTypeFields.TicketTypeId and
        /// TicketTypeStatusFields.TicketTypeId.
        /// </summary>
        public const string TicketTypeId = "ticket_type_id";
        public const string TicketPriorityId = "ticket_priority_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
