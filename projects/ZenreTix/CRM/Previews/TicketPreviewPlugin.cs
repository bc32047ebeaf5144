/*
 * Builds the preview card for one ticket, identified by the ticket_id hint. InnerGetPreview runs
 * one select on the ticket with left outer joins to its priority, category, status, customer
 * person and that person's contact. It then fills the heading, subheading and labelled fields of
 * the PreviewData it was given. The owner name is resolved through AssociateCache rather than the
 * query.
 */
using System;
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Cache;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Previews
{
    [PreviewPlugin("ZenreTix:TicketPreview", Hint)]
    public class TicketPreviewPlugin : PreviewPluginBase
    {
        /// <summary>
        /// Hint key read by TryGetIntHint; also passed to the PreviewPlugin attribute.
        /// </summary>
        public const string Hint = "ticket_id";

        protected override PreviewData InnerGetPreview(PreviewData previewData)
        {
            int ticketId;
            // Without a usable integer hint the incoming PreviewData is returned unchanged.
            if (!TryGetIntHint(Hint, out ticketId))
                return previewData;

            // this "select" has more field references than strictly needed by the preview, but the intention behind that
            // is that the built statement should be compatible with other preview implementations.
            // The intermediate connections will not take that much server overhead to process.
            TicketTableInfo ticket;
            // Restricts the select to the given ticket id, so at most one ticket row is expected.
            ZenreTix.Data.SQL.TargetedSelect<TicketTableInfo> select = S.NewSelect<TicketTableInfo>(ticketId);
            ticket = select.Table;

            TicketPriorityTableInfo priority = TablesInfo.GetTicketPriorityTableInfo();
            // Left outer joins keep the ticket row when a priority, category, status, customer or
            // contact is missing; the joined columns are then empty.
            select.JoinRestriction.LeftOuterJoin(ticket.Priority.Equal(priority.TicketPriorityId));

            EjCategoryTableInfo category = TablesInfo.GetEjCategoryTableInfo();
            select.JoinRestriction.LeftOuterJoin(ticket.Category.Equal(category.EjCategoryId));

            TicketStatusTableInfo status = TablesInfo.GetTicketStatusTableInfo();
            select.JoinRestriction.LeftOuterJoin(ticket.TicketStatus.Equal(status.TicketStatusId));

            PersonTableInfo person = TablesInfo.GetPersonTableInfo();
            select.JoinRestriction.LeftOuterJoin(ticket.CustId.Equal(person.PersonId));

            ContactTableInfo contact = TablesInfo.GetContactTableInfo();
            // Joins through the customer person to reach that person's contact, so a ticket
            // without a customer also has no contact data.
            select.JoinRestriction.LeftOuterJoin(person.ContactId.Equal(contact.ContactId));

            // Projects the row into a named tuple; FirstOrDefault returns a default tuple, with
            // zeros and nulls, when no row matches.
            var firstRecord = (from r in @select.Records(ticket.TicketId, ticket.Title, ticket.CreatedAt, ticket.OwnedBy, priority.Name, category.Fullname, status.Name,
                               person.Firstname, person.MiddleName, person.Lastname, contact.Name, contact.Department,
                               ticket.LastChanged, ticket.NumMessages, ticket.NumReplies)
                               select
                               (
                                   ticketId: ticket.TicketId[r],
                                   title: ticket.Title[r],
                                   createdAt: ticket.CreatedAt[r],
                                   ownedBy: ticket.OwnedBy[r],
                                   priorityName: priority.Name[r],
                                   categoryFullName: category.Fullname[r],
                                   statusName: status.Name[r],
                                   custFullName: PersonNameFormatter.GetFullName(person.Firstname[r], person.MiddleName[r], person.Lastname[r]),
                                   compFullName: ContactNameFormatter.GetFullName(contact.Name[r], contact.Department[r]),
                                   lastchanged: ticket.LastChanged[r],
                                   numMessages: ticket.NumMessages[r],
                                   numReplies: ticket.NumReplies[r]
                               )).FirstOrDefault();

            previewData.previewImageUrl = "css:svgNav_cs";

            previewData.entityId = firstRecord.ticketId;
            // For ticket 123 the heading becomes "[SR_TICKETID]: 123".
            previewData.heading = String.Format("{0}: {1}", "[SR_TICKETID]", firstRecord.ticketId);

            previewData.subheading = firstRecord.title;

            previewData.AddField("[SR_TICKETARCHIVE_CREATEDAT]", CultureDataFormatter.EncodeDateTime(firstRecord.createdAt));

            // The ticket's OwnedBy value is mapped to an associate id first, and only that id is
            // used to look up the full name.
            int ownedByAssocId = AssociateCache.GetCurrent().GetEjUserAssociateId(firstRecord.ownedBy);
            string ownerName = AssociateCache.GetCurrent().GetAssociateFullName(ownedByAssocId);
            // An empty owner name is shown as the unassigned label instead of a blank field.
            if (ownerName.IsNullOrEmpty())
            {
                ownerName = "[SR_CRITERION_UNASSIGNED]";
            }
            previewData.AddField("[SR_TICKETARCHIVE_OWNEDBY]", ownerName);

            previewData.AddField("[SR_TICKETARCHIVE_PRIORITY]", firstRecord.priorityName);
            previewData.AddField("[SR_TICKETARCHIVE_EJCATEGORY]", firstRecord.categoryFullName);
            previewData.AddField("[SR_TICKETARCHIVE_STATUS]", firstRecord.statusName);
            // The contact name is appended in parentheses only when present, giving "<person>
            // (<contact>)" or just "<person>".
            string postfix = firstRecord.compFullName.IsNullOrEmpty() ? "" : " (" + firstRecord.compFullName + ")";
            previewData.AddField("[SR_COMMON_PERSON]", firstRecord.custFullName + postfix);
            previewData.AddField("[SR_TICKETARCHIVE_LASTCHANGED]", CultureDataFormatter.EncodeDateTime(firstRecord.lastchanged));
            // Shows the message count followed by the reply count in parentheses, e.g. 5 messages
            // with 2 replies gives "5 (2)".
            previewData.AddField("[SR_TICKETARCHIVE_NUMBER_OF_MESSAGES]", CultureDataFormatter.EncodeInt(firstRecord.numMessages) + " (" + CultureDataFormatter.EncodeInt(firstRecord.numReplies) + ")");

            return previewData;
        }
    }
}
