/*
 * Describes one typed relation going from a source ticket to a destination ticket.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Ticket
{
    public class TicketRelationtData
    {
        public int TicketRelationId { get; set; }
        public int SourceTicketId { get; set; }

        public int DestinationTicketId { get; set; }
        public TicketRelationType RelationType { get; set; }
    }
}
