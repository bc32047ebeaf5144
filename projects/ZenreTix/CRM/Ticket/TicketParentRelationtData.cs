/*
 * Holds a ticket relation id together with the parent ticket id it belongs to.
 */
namespace ZenreTix.CRM.Ticket
{
    public class TicketParentRelationtData
    {
        public int TicketRelationId;
        public int ParentTicketId;
    }
}
