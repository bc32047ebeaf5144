/*
 * Holds four name strings in DBC that link a relation definition to a source ticket type and a
 * destination ticket type.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketRelDefTicketTypeFields
    {
        public const string TicketRelDefTicketTypeId = "ticket_rel_def_ticket_type_id";
        /// <summary>
        /// Same as TicketRelationDefFields.TicketRelationDefId.
        /// </summary>
        public const string TicketRelationDefId = "ticket_relation_def_id";
        public const string SourceTicketTypeId = "source_ticket_type_id";
        public const string DestinationTicketTypeId = "destination_ticket_type_id";
    }
}
