/*
 * Loads tickets by id in one query and maps each result row into a Ticket. The query
 * left-outer-joins the ticket table to associate rows twice (owner and creator) and to person,
 * category, status, priority and contact rows. GetTicket wraps GetTickets for a single id.
 * GetTickets builds the query, reads rows into a dictionary keyed by ticket id, and returns them
 * in the order of the requested ids. PopulateFromQuery copies every column value and records, per
 * field, the access right from the reader's Sentries together with a type and a size, which the
 * constants at the top of the class supply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Configuration;
using System.ServiceModel;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL {
    internal class TicketImplementation {
        /// <summary>
        /// Sizes passed as the third FieldProperty argument next to each field's type; string
        /// fields instead get 255 or the joined column's Definition.Length.
        /// </summary>
        const int IntLength = sizeof(int);
        const int DateTimeLength = 16;
        const int UShortLength = sizeof(ushort);
        const int ShortLength = sizeof(short);
        const int BoolLength = 1;
        const int EnumShortLength = 2;

        /// <summary>
        /// Returns null rather than throwing when no row matches the id, because GetTickets simply
        /// leaves out ids that have no row.
        /// </summary>
        public static Ticket GetTicket(int ticketId) {
            Ticket[] result = GetTickets(new int[] { ticketId });
            if (result.Length == 0) {
                return null;
            }
            return result[0];
        }

        /// <summary>
        /// Accepts null and returns an empty array without querying. The result follows the order
        /// of ticketIds, not the database: ids without a row are skipped and a repeated id yields
        /// the same Ticket object again. For example, ids {7, 3, 9, 3} with rows only for 3 and 7
        /// give [ticket 7, ticket 3, ticket 3].
        /// </summary>
        public static Ticket[] GetTickets(int[] ticketIds)
        {
            var resultCollection = new List<Ticket>();

            if (ticketIds != null) {
                var tickets = new Dictionary<int, Ticket>();
                TargetedSelect<TicketTableInfo> selTicket = S.NewSelect<TicketTableInfo>(ticketIds);
                // The whole ticket table is returned so PopulateFromQuery can read every ticket
                // column from the same row.
                selTicket.ReturnFields.Add(selTicket.Table);

                // Two separate associate table infos are taken so the owner join and the creator
                // join each have their own Name and AssociateId columns. PopulateFromQuery reads
                // these separately as OwnedByName and CreatedByName.
                var assocOwner = TablesInfo.GetAssociateTableInfo();
                var assocCreated = TablesInfo.GetAssociateTableInfo();

                // Left outer joins keep a ticket row even when the owner, creator, customer,
                // category, status, priority or contact it points to has no matching row; the
                // joined columns then come back as SQL NULL for that ticket.
                selTicket.JoinRestriction.LeftOuterJoin(selTicket.Table.OwnedBy.Equal(assocOwner.EjUserId));
                selTicket.JoinRestriction.LeftOuterJoin(selTicket.Table.CreatedBy.Equal(assocCreated.EjUserId));
                selTicket.ReturnFields.Add(assocOwner.AssociateId, assocOwner.Name, assocCreated.AssociateId, assocCreated.Name);

                var personInfo = TablesInfo.GetPersonTableInfo();
                selTicket.JoinRestriction.LeftOuterJoin(selTicket.Table.CustId.Equal(personInfo.PersonId));
                selTicket.ReturnFields.Add(personInfo.Firstname, personInfo.MiddleName, personInfo.Lastname);
    
                var ejCategoryInfo = TablesInfo.GetEjCategoryTableInfo();
                selTicket.JoinRestriction.LeftOuterJoin(selTicket.Table.Category.Equal(ejCategoryInfo.EjCategoryId));
                selTicket.ReturnFields.Add(ejCategoryInfo.Name, ejCategoryInfo.Fullname);

                var ticketStatusInfo = TablesInfo.GetTicketStatusTableInfo();
                selTicket.JoinRestriction.LeftOuterJoin(selTicket.Table.TicketStatus.Equal(ticketStatusInfo.TicketStatusId));
                selTicket.ReturnFields.Add(ticketStatusInfo.Name);

                var ticketPriorityInfo = TablesInfo.GetTicketPriorityTableInfo();
                selTicket.JoinRestriction.LeftOuterJoin(selTicket.Table.Priority.Equal(ticketPriorityInfo.TicketPriorityId));
                selTicket.ReturnFields.Add(ticketPriorityInfo.Name);

                var contactInfo = TablesInfo.GetContactTableInfo();
                selTicket.JoinRestriction.LeftOuterJoin(selTicket.Table.ContactId.Equal(contactInfo.ContactId));
                selTicket.ReturnFields.Add(contactInfo.Name);

                // The helper is disposed by the using block once all rows are read, so
                // PopulateFromQuery can only be called inside this loop while the reader sits on a
                // row.
                using (var reader = new QueryExecutionHelper(selTicket)) {
                    while (reader.Reader.Read()) {
                        Ticket ticket = PopulateFromQuery(selTicket.Table, assocOwner, assocCreated, personInfo, ejCategoryInfo, ticketStatusInfo, ticketPriorityInfo, contactInfo, reader);
                        // Keyed by TicketId, so if the query returned the same ticket twice the
                        // later row replaces the earlier one.
                        tickets[(int)ticket.TicketId] = ticket;
                    }
                }

                // Walks the requested ids rather than the dictionary so the caller gets tickets
                // back in the order it asked for them.
                foreach (var ticketId in ticketIds) {
                    if(tickets.ContainsKey(ticketId)) {
                        resultCollection.Add(tickets[ticketId]);
                    }
                }
            }

            return resultCollection.ToArray();
        }

        /// <summary>
        /// Expects the reader to be positioned on a row. The table-info arguments must be the very
        /// instances whose columns were added to the select, because each value is read through
        /// that instance's column indexer. For each field it sets the value on the Ticket and adds
        /// a FieldProperty under a string key, holding the field right, a type and a size.
        /// </summary>
        public static Ticket PopulateFromQuery(TicketTableInfo ticket, AssociateTableInfo assocOwner, AssociateTableInfo assocCreated, PersonTableInfo personInfo, EjCategoryTableInfo ejCategoryInfo, TicketStatusTableInfo ticketStatusInfo, TicketPriorityTableInfo ticketPriorityInfo, ContactTableInfo contactInfo, QueryExecutionHelper qeh) {
            Ticket result = new Ticket();

            // The table-level right for the ticket table comes from the reader's Sentries and is
            // stored once, while field rights are fetched per column below.
            result.TableRight = qeh.Reader.Sentries.TableRight(ticket);
            
            result.TicketId = ticket.TicketId[qeh.Reader];
            result.FieldProperties.Add("TicketId", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TicketId), typeof(int), IntLength));

            result.ConnectId = ticket.ConnectId[qeh.Reader];
            result.FieldProperties.Add("ConnectId", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.ConnectId), typeof(int), IntLength));
            
            result.Title = ticket.Title[qeh.Reader];
            // Title and Author are recorded with a fixed size of 255 rather than a column
            // definition length.
            result.FieldProperties.Add("Title", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Title), typeof(string), 255));
            
            result.CreatedAt = (DateTime)ticket.CreatedAt[qeh.Reader];
            result.FieldProperties.Add("CreatedAt", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.CreatedAt), typeof(DateTime), DateTimeLength));

            result.LastChanged = (DateTime)ticket.LastChanged[qeh.Reader];
            result.FieldProperties.Add("LastChanged", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.LastChanged), typeof(DateTime), DateTimeLength));
            
            result.Activate = (DateTime)ticket.Activate[qeh.Reader];
            result.FieldProperties.Add("Activate", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Activate), typeof(DateTime), DateTimeLength));

            result.ClosedAt = ticket.ClosedAt[qeh.Reader];
            result.FieldProperties.Add("ClosedAt", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.ClosedAt), typeof(DateTime), DateTimeLength));
            
            result.CreatedBy = ticket.CreatedBy[qeh.Reader];
            // Recorded with type Associate while its value is the int id, with size IntLength;
            // Category, TicketStatus, CustId and Priority follow the same pattern with their own
            // entity types.
            result.FieldProperties.Add("CreatedBy", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.CreatedBy), typeof(Associate), IntLength));
            result.CreatedByName = assocCreated.Name[qeh.Reader];
            // The name comes from the creator associate join, but its right is taken from
            // ticket.CreatedBy, so the display name carries the same right as the id it belongs
            // to. OwnedByName, CategoryName, CategoryFullname, PriorityName and the customer name
            // parts do the same with their ticket columns.
            result.FieldProperties.Add("CreatedByName", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.CreatedBy), typeof(string), assocCreated.Name.Definition.Length));

            result.Author = ticket.Author[qeh.Reader];
            result.FieldProperties.Add("Author", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Author), typeof(string), 255));
            
            result.OwnedBy = ticket.OwnedBy[qeh.Reader];
            result.FieldProperties.Add("OwnedBy", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.OwnedBy), typeof(Associate), IntLength));
            result.OwnedByName = assocOwner.Name[qeh.Reader];
            result.FieldProperties.Add("OwnedByName", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.OwnedBy), typeof(string), assocOwner.Name.Definition.Length));
            
            result.Category = ticket.Category[qeh.Reader];
            result.FieldProperties.Add("Category", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Category), typeof(TicketCategoryEntity), IntLength));
            result.CategoryName = ejCategoryInfo.Name[qeh.Reader];
            result.FieldProperties.Add("CategoryName", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Category), typeof(string), ejCategoryInfo.Name.Definition.Length));
            result.CategoryFullname = ejCategoryInfo.Fullname[qeh.Reader];
            result.FieldProperties.Add("CategoryFullname", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Category), typeof(string), ejCategoryInfo.Fullname.Definition.Length));

            result.Slevel = ticket.Slevel[qeh.Reader];
            result.FieldProperties.Add("Slevel", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Slevel), typeof(short), ShortLength));
            
            // The property is BaseStatus but the FieldProperties key is "Status"; code that looks
            // up field properties by key must use "Status".
            result.BaseStatus = ticket.Status[qeh.Reader];
            result.FieldProperties.Add("Status", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Status), typeof(short), ShortLength));

            result.TicketStatus = ticket.TicketStatus[qeh.Reader];
            result.FieldProperties.Add("TicketStatus", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TicketStatus), typeof(TicketStatusEntity), IntLength));
            result.TicketStatusDisplayValue = ticketStatusInfo.Name[qeh.Reader];
            // Unlike most joined names, this right comes from the status table's own Name column
            // rather than from ticket.TicketStatus.
            result.FieldProperties.Add("TicketStatusDisplayValue", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticketStatusInfo.Name), typeof(string), ticketStatusInfo.Name.Definition.Length));
            
            result.CustId = ticket.CustId[qeh.Reader];
            result.FieldProperties.Add("CustId", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.CustId), typeof(Person), IntLength));
            result.PersonFirstname = personInfo.Firstname[qeh.Reader];
            // Customer name parts are stored in Person* properties but keyed as Cust* in
            // FieldProperties, so lookups must use the Cust* keys.
            result.FieldProperties.Add("CustFirstname", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.CustId), typeof(string), personInfo.Firstname.Definition.Length));
            result.PersonMiddleName = personInfo.MiddleName[qeh.Reader];
            result.FieldProperties.Add("CustMiddleName", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.CustId), typeof(string), personInfo.MiddleName.Definition.Length));
            result.PersonLastname = personInfo.Lastname[qeh.Reader];
            result.FieldProperties.Add("CustLastname", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.CustId), typeof(string), personInfo.Lastname.Definition.Length));
            // The full name is built from the three parts read just above, so it must stay after
            // them; its FieldProperty reuses the Lastname column length as its size.
            result.PersonFullname = PersonNameFormatter.GetFullName(result.PersonFirstname, result.PersonMiddleName, result.PersonLastname);
            result.FieldProperties.Add("CustFullname", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.CustId), typeof(string), personInfo.Lastname.Definition.Length));

            result.Priority = ticket.Priority[qeh.Reader];
            result.FieldProperties.Add("Priority", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Priority), typeof(TicketPriorityEntity), IntLength));
            result.PriorityName = ticketPriorityInfo.Name[qeh.Reader];
            result.FieldProperties.Add("PriorityName", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Priority), typeof(string), ticketPriorityInfo.Name.Definition.Length));
            
            result.AlertLevel = ticket.AlertLevel[qeh.Reader];
            result.FieldProperties.Add("AlertLevel", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.AlertLevel), typeof(short), ShortLength));

            result.AlertTimeout = ticket.AlertTimeout[qeh.Reader];
            result.FieldProperties.Add("AlertTimeout", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.AlertTimeout), typeof(DateTime), DateTimeLength));
            
            result.ReadByOwner = ticket.ReadByOwner[qeh.Reader];
            result.FieldProperties.Add("ReadByOwner", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.ReadByOwner), typeof(DateTime), DateTimeLength));
            
            result.FirstReadByUser = ticket.FirstReadByUser[qeh.Reader];
            result.FieldProperties.Add("FirstReadByUser", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.FirstReadByUser), typeof(DateTime), DateTimeLength));
            
            result.ReadByCustomer = ticket.ReadByCustomer[qeh.Reader];
            result.FieldProperties.Add("ReadByCustomer", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.ReadByCustomer), typeof(DateTime), DateTimeLength));
            
            result.RepliedAt = ticket.RepliedAt[qeh.Reader];
            result.FieldProperties.Add("RepliedAt", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RepliedAt), typeof(DateTime), DateTimeLength));
            
            result.TimeToReply = ticket.TimeToReply[qeh.Reader];
            result.FieldProperties.Add("TimeToReply", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TimeToReply), typeof(int), IntLength));
            
            result.TimeToClose = ticket.TimeToClose[qeh.Reader];
            result.FieldProperties.Add("TimeToClose", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TimeToClose), typeof(int), IntLength));
            
            result.RealTimeToReply = ticket.RealTimeToReply[qeh.Reader];
            result.FieldProperties.Add("RealTimeToReply", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RealTimeToReply), typeof(int), IntLength));
            
            result.RealTimeToClose = ticket.RealTimeToClose[qeh.Reader];
            result.FieldProperties.Add("RealTimeToClose", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RealTimeToClose), typeof(int), IntLength));
            
            result.ReadStatus = ticket.ReadStatus[qeh.Reader];
            result.FieldProperties.Add("ReadStatus", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.ReadStatus), typeof(short), ShortLength));

            // Convert.ToBoolean turns the stored column value into a bool; for a numeric column
            // any non-zero value gives true.
            result.HasAttachment = Convert.ToBoolean(ticket.HasAttachment[qeh.Reader]);
            result.FieldProperties.Add("HasAttachment", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.HasAttachment), typeof(bool), BoolLength));
            
            result.Deadline = ticket.Deadline[qeh.Reader];
            result.FieldProperties.Add("Deadline", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Deadline), typeof(DateTime), DateTimeLength));

            result.Origin = ticket.Origin[qeh.Reader];
            result.FieldProperties.Add("Origin", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Origin), typeof(short), ShortLength));
            
            result.TimeSpentInternally = ticket.TimeSpentInternally[qeh.Reader];
            result.FieldProperties.Add("TimeSpentInternally", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TimeSpentInternally), typeof(int), IntLength));
                        
            result.TimeSpentExternally = ticket.TimeSpentExternally[qeh.Reader];
            result.FieldProperties.Add("TimeSpentExternally", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TimeSpentExternally), typeof(int), IntLength));
            
            result.TimeSpentQueue = ticket.TimeSpentQueue[qeh.Reader];
            result.FieldProperties.Add("TimeSpentQueue", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TimeSpentQueue), typeof(int), IntLength));
            
            result.RealTimeSpentInternally = ticket.RealTimeSpentInternally[qeh.Reader];
            result.FieldProperties.Add("RealTimeSpentInternally", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RealTimeSpentInternally), typeof(int), IntLength));
           
            result.RealTimeSpentExternally = ticket.RealTimeSpentExternally[qeh.Reader];
            result.FieldProperties.Add("RealTimeSpentExternally", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RealTimeSpentExternally), typeof(int), IntLength));
            
            result.RealTimeSpentQueue = ticket.RealTimeSpentQueue[qeh.Reader];
            result.FieldProperties.Add("RealTimeSpentQueue", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RealTimeSpentQueue), typeof(int), IntLength));
            
            result.NumReplies = ticket.NumReplies[qeh.Reader];
            result.FieldProperties.Add("NumReplies", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.NumReplies), typeof(int), IntLength));
            
            result.NumMessages = ticket.NumMessages[qeh.Reader];
            result.FieldProperties.Add("NumMessages", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.NumMessages), typeof(int), IntLength));
            
            result.FromAddress = ticket.FromAddress[qeh.Reader];
            // Size comes from the ticket table's own FromAddress column definition rather than a
            // fixed 255 as for Title and Author.
            result.FieldProperties.Add("FromAddress", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.FromAddress), typeof(string), ticket.FromAddress.Definition.Length));
            
            result.ContactName = contactInfo.Name[qeh.Reader];
            // ContactName's right is taken from the contact table's Name column, not from
            // ticket.ContactId.
            result.FieldProperties.Add("ContactName", new FieldProperty(qeh.Reader.Sentries.FieldRight(contactInfo.Name), typeof(string), contactInfo.Name.Definition.Length));
            result.ContactId = ticket.ContactId[qeh.Reader];
            result.FieldProperties.Add("ContactId", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.ContactId), typeof(int), IntLength));

            // The owner's associate id comes from the owner join, which matches OwnedBy to the
            // associate's EjUserId, so it is a separate value from OwnedBy. Its right is that of
            // the associate column, and it stays NULL-backed when no associate matched.
            result.OwnedByAssociateId = assocOwner.AssociateId[qeh.Reader];
            result.FieldProperties.Add("OwnedByAssociateId", new FieldProperty(qeh.Reader.Sentries.FieldRight(assocOwner.AssociateId), typeof(int), IntLength));
            return result;
        }
    }
}
