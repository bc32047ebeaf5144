/*
 * Provides the ticket relation name strings in DBC: a source ticket id, a destination ticket id,
 * the definition id and a comment.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketRelationFields
    {
        public const string TicketRelationId = "ticket_relation_id";
        /// <summary>
        /// Source and destination ticket ids are distinct strings, so the direction is carried in
        /// the name, not in the order.
        /// </summary>
        public const string SourceTicketId = "source_ticket_id";
        public const string DestinationTicketId = "destination_ticket_id";
        public const string TicketRelationDefId = "ticket_relation_def_id";
        public const string Comment = "comment";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
