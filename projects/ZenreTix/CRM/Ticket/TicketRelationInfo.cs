/*
 * Carries ticket relation data shaped for display. MainTicketInfo describes one ticket with its
 * person, contact, counts of parent, child and related tickets, and a separate list of
 * RelatedTicketInfo entries for each of those three kinds. Each RelatedTicketInfo pairs a relation
 * id and type with the other ticket's title, person, contact and its own counts.
 * TicketRelationDefInfo pairs a relation definition id with an inversion flag.
 */
using System.Collections.Generic;
using ZenreTix.Data;

namespace ZenreTix.CRM.Ticket
{
    public class RelatedTicketInfo
    {
        public int RelationId;
        public TicketRelationType RelationType;

        public int TicketId;

        public string Title;
        public string IconHint;
        public int PersonId;
        public string PersonName;
        public int ContactId;
        public string ContactName;
        public int ParentCount;
        public int ChildCount;
        public int RelatedCount;
    }

    public class MainTicketInfo
    {
        public int TicketId;

        public string Title;
        public string IconHint;
        public int PersonId;
        public string PersonName;
        public int ContactId;
        public string ContactName;
        public int ParentCount;
        public int ChildCount;
        public int RelatedCount;

        public List<RelatedTicketInfo> ParentRelations;
        public List<RelatedTicketInfo> ChildRelations;
        public List<RelatedTicketInfo> RelatedRelations;
    }

    public class TicketRelationDefInfo
    {
        public int TicketRelationDefId;
        public bool IsInverted;
    }
}
