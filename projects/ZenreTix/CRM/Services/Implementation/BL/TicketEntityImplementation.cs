/*
 * Loads, saves and builds default ticket entities for the CRM service layer. Save, the two
 * read-status calls and the notifying save send JSON parameters to the remote facade through
 * ServiceFacade.CallService. Each of them then reloads the ticket through GetFromId, so callers
 * get back stored values filtered by their own rights. GetFromId runs one select that joins the
 * ticket row to its owner, creator, priority, category, status and the category's two closing
 * statuses. It checks read rights, then passes the same reader row to the Populate helpers and to
 * three delegates that load the person, the messages and the secondary persons.
 * CreateDefaultTicketEntity builds an unsaved ticket from user preferences, using placeholder
 * entities with id -1 where a lookup finds nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ZenreTix;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Util;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.ServiceFacades;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.License;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// All members are static and keep no mutable state; the only shared data are the length
    /// constants below, so the methods can be called in any order.
    /// </summary>
    public class TicketEntityImplementation
    {
        /// <summary>
        /// Lengths recorded in each FieldProperty, one per value type; string and tag fields pass
        /// explicit lengths such as 255, 600 or 4000 instead. PopulateTicket and
        /// CreateDefaultTicketEntity both use these constants, so changing one changes the metadata
        /// of loaded and default tickets alike.
        /// </summary>
        const int IntLength = 4;
        const int DateTimeLength = 16;
        const int UShortLength = 2;
        const int ShortLength = 2;
        const int BoolLength = 1;
        const int EnumShortLength = 2;

        /// <summary>
        /// Returns a new unsaved ticket on each call, built from the current preferences; nothing
        /// is written to the database.
        /// </summary>
        public static TicketEntity CreateDefault()
        {
            return CreateDefaultTicketEntity();
        }

        public static TicketEntity Save(TicketEntity ticketEntity)
        {
            // The anonymous object's property name becomes the JSON key, so the facade receives a
            // single key named ticketEntity; renaming the parameter would change that key.
            string jsonSerializedParams = JsonConvert.SerializeObject(new { ticketEntity });

            // The facade replies with the saved ticket id as JSON. The ticket is then reloaded, so
            // the result carries database values and the caller's rights, and it is null if the
            // caller may not view the saved ticket.
            return GetFromId(JsonConvert.DeserializeObject<int>(ServiceFacade.CallService("Facade.Ticket.SaveTicketEntityCore", jsonSerializedParams)));
        }

        /// <summary>
        /// Sends the new read status to the facade and ignores its reply; checkEscalation is passed
        /// through unchanged.
        /// </summary>
        public static TicketEntity SetTicketReadByOwner(int ticketId, TicketReadStatus statusToSet, bool checkEscalation)
        {
            // The keys ticketId, statusToSet and checkEscalation come from the variable names, so
            // they must stay in step with the parameter names the facade reads.
            string jsonSerializedParams = JsonConvert.SerializeObject(new { ticketId, statusToSet, checkEscalation });

            // The service is addressed by this literal name, so the string must be kept exactly as
            // written for the call to reach it.
            ServiceFacade.CallService("Facade.Ticket.SetTicketTeadByOwnerCore", jsonSerializedParams);

            // Reloading picks up whatever the facade changed, and returns null if the caller
            // cannot view the ticket.
            return GetFromId(ticketId);
        }

        public static TicketEntity ProcessTicketWhenRead(int ticketId)
        {
            string jsonSerializedParams = JsonConvert.SerializeObject(new { ticketId});

            // Only the ticket id is sent. Any fields the facade changes on read become visible
            // because the ticket is reloaded afterwards.
            ServiceFacade.CallService("Facade.Ticket.ProcessTicketWhenReadCore", jsonSerializedParams);

            return GetFromId(ticketId);
        }

        /// <exclude />
        public static TicketEntity SaveTicketEntityWithNotify(TicketEntity ticketEntity, bool notify)
        {
            // Serialized before the owner lookup, so the parameters reflect the entity exactly as
            // the caller passed it.
            string jsonSerializedParams = JsonConvert.SerializeObject(new { ticketEntity });

            // Holds the owner's EjUserId as it was before the save. It stays 0 for new tickets,
            // when notify is false, when no row is found or when the lookup throws.
            int oldOwner = 0;
            try {
                // Only existing tickets (positive id) can have a previous owner, and the lookup is
                // skipped entirely when no notifications are wanted.
                if(notify && ticketEntity.TicketId > 0) {
                    var sel = S.NewSelect<TicketTableInfo>();
                    sel.RestrictionAnd(sel.Table.TicketId.Equal(ticketEntity.TicketId));
                    sel.ReturnFields.Add(sel.Table.OwnedBy);
                    using(QueryExecutionHelper qeh = new QueryExecutionHelper(sel)) {
                        // At most one row is read; if the id has no row, oldOwner keeps 0 and no
                        // takeover notice can be sent later.
                        if(qeh.Reader.Read()) oldOwner = sel.Table.OwnedBy[qeh.Reader];
                    }
                }
            }
            catch { }

            // Saves through the same facade call as Save. The returned id is what tells a created
            // ticket from an updated one in the notification branch below.
            int id = JsonConvert.DeserializeObject<int>(ServiceFacade.CallService("Facade.Ticket.SaveTicketEntityCore", jsonSerializedParams));

            // Reloaded with the caller's rights and may be null. In that case the OwnedBy access
            // below throws inside the try, the exception is discarded and null is returned.
            TicketEntity ticket = GetFromId(id);

            try {
                // With notify false the saved ticket is returned without any notification.
                if(notify) {
                    // A returned id that differs from the entity's own id means a new ticket was
                    // created, for example an entity with TicketId 0 that comes back as 42.
                    if(ticketEntity.TicketId != id) {
                        // New ticket: its owner is notified when the owner's EjUserId is above 1
                        // and the owner is not the associate making the call.
                        if(ticket.OwnedBy.EjUserId > 1 && ticket.OwnedBy.AssociateId != SoContext.CurrentPrincipal.AssociateId)
                            TicketServiceFacade.NotifyNewTicket(id);
                    }
                    else {
                        // Existing ticket: the owner is notified only when ownership changed, for
                        // example oldOwner 5 and new EjUserId 7; a save that keeps owner 7 sends
                        // nothing here.
                        if(ticket.OwnedBy.EjUserId > 1 && oldOwner != ticket.OwnedBy.EjUserId && ticket.OwnedBy.AssociateId != SoContext.CurrentPrincipal.AssociateId)
                            TicketServiceFacade.NotifyNewTicket(id);
                        // The previous owner hears of the takeover when it was above 1, differs
                        // from the new owner and differs from the current principal's associate
                        // id. With oldOwner 5, new owner 7 and current associate 3, both this
                        // notice and the new-owner notice above are sent.
                        if(oldOwner > 1 && oldOwner != ticket.OwnedBy.EjUserId && oldOwner != SoContext.CurrentPrincipal.AssociateId) {
                            // The keys id, oldOwner and newOwner come from the anonymous object's
                            // property names.
                            string jsonSerializedParams2 = JsonConvert.SerializeObject(new { id, oldOwner, newOwner = ticket.OwnedBy.EjUserId });
                            ServiceFacade.CallService("Facade.Ticket.NotifyTicketTakenOverCore", jsonSerializedParams2);
                        }
                    }
                }
            }
            catch { }

            // Returned even when a notification fails, because both try blocks discard their
            // exceptions.
            return ticket;
        }

        /// <summary>
        /// Returns null when no row has this id or when the caller lacks read rights; principals of
        /// UserType.TIME bypass the rights check.
        /// </summary>
        public static TicketEntity GetFromId(int ticketEntityId)
        {
            // Selects the ticket row by its id and returns all of its columns.
            var query = S.NewSelect<TicketTableInfo>(ticketEntityId);
            query.ReturnFields.Add(query.Table);

            // One table info per join of the associate table, so owner and creator columns are
            // read from separate join instances over the same table.
            AssociateTableInfo associateOwner = TablesInfo.GetAssociateTableInfo();
            AssociateTableInfo associateCreated = TablesInfo.GetAssociateTableInfo();
            // Left outer joins keep the ticket row even when the owner, creator, priority,
            // category or status reference finds no match.
            query.JoinRestriction.LeftOuterJoin(query.Table.OwnedBy.Equal(associateOwner.EjUserId));
            query.JoinRestriction.LeftOuterJoin(query.Table.CreatedBy.Equal(associateCreated.EjUserId));
            query.ReturnFields.Add(associateOwner.AssociateId, associateCreated.AssociateId);

            TicketPriorityTableInfo ticketPriority = TablesInfo.GetTicketPriorityTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.Priority.Equal(ticketPriority.TicketPriorityId));
            query.ReturnFields.Add(ticketPriority);

            EjCategoryTableInfo ejCategory = TablesInfo.GetEjCategoryTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.Category.Equal(ejCategory.EjCategoryId));
            query.ReturnFields.Add(ejCategory);

            TicketStatusTableInfo ticketStatus = TablesInfo.GetTicketStatusTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.TicketStatus.Equal(ticketStatus.TicketStatusId));
            query.ReturnFields.Add(ticketStatus);

            // These two joins start from the category join rather than the ticket, so they must
            // come after it. They supply the category's closing status and its message closing
            // status.
            TicketStatusTableInfo closingTicketStatus = TablesInfo.GetTicketStatusTableInfo();
            query.JoinRestriction.LeftOuterJoin(ejCategory.ClosingStatus.Equal(closingTicketStatus.TicketStatusId));
            query.ReturnFields.Add(closingTicketStatus);

            TicketStatusTableInfo msgClosingTicketStatus = TablesInfo.GetTicketStatusTableInfo();
            query.JoinRestriction.LeftOuterJoin(ejCategory.MsgClosingStatus.Equal(msgClosingTicketStatus.TicketStatusId));
            query.ReturnFields.Add(msgClosingTicketStatus);

            // Everything below reads from the current row of this reader, which is disposed when
            // the using block ends.
            using(QueryExecutionHelper qeh = new QueryExecutionHelper(query)) {
                if(qeh.Reader.Read()) {
                    TicketRow ticketRow = TicketRow.GetFromReader(qeh.Reader, query.Table);
                    int ticketId = qeh.Reader.GetInt32(query.Table.TicketId);
                    int ownedBy = qeh.Reader.GetInt32(query.Table.OwnedBy);
                    int category = qeh.Reader.GetInt32(query.Table.Category);
                    // Rights come from the sentry's table right, combined with the ticket's id,
                    // owner, category, creation time and creator, and are evaluated for the View
                    // intent.
                    ETableRight tableRight;
                    string fieldRightData;
                    (tableRight, fieldRightData) = TicketSentry.EvaluateTicketRights(qeh.Reader.Sentries.TableRight(query.Table), ticketId, ownedBy, category, ticketRow.CreatedAt, ticketRow.CreatedBy, TicketSentry.TicketIntent.View);

                    // TIME users get full rights and empty field right data whatever the
                    // evaluation said; everyone else must pass CanRead or gets null.
                    if(SoContext.CurrentPrincipal.UserType == UserType.TIME)
                    {
                        tableRight = ETableRight.FULL;
                        fieldRightData = "";
                    }
                    else if(!ZenreTix.CRM.Security.TableRight.CanRead(tableRight))
                        return null;

                    // The entity is created only after the rights check, so a ticket the caller
                    // cannot read is never partly populated.
                    TicketEntity retVal = new TicketEntity() { TableRight = RightsFactory.Get(tableRight, fieldRightData) };

                    // Associates are fetched from the associate cache by the ids read from the two
                    // joins, not built from the joined columns themselves.
                    AssociateRow associateOwnerRow = ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(associateOwner.AssociateId[qeh.Reader]));
                    AssociateRow associateCreatedRow = ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(associateCreated.AssociateId[qeh.Reader]));

                    // An empty Associate stands in when PopulateFromHDB yields null, so OwnedBy
                    // and CreatedBy are never null on a returned ticket.
                    retVal.OwnedBy = AssociateImplementation.PopulateFromHDB(associateOwnerRow) ?? new Associate();
                    retVal.CreatedBy = AssociateImplementation.PopulateFromHDB(associateCreatedRow) ?? new Associate();

                    // Each helper builds one part of the entity from its own table info over the
                    // same reader row.
                    PopulatePriority(ticketPriority, qeh, retVal);

                    PopulateCategory(ejCategory, qeh, retVal, closingTicketStatus, msgClosingTicketStatus);

                    PopulateTicket(query.Table, qeh, retVal);

                    PopulateTicketStatus(ticketStatus, qeh, retVal);

                    // Extra fields are taken from every ticket column whose definition is marked
                    // as an ejournal extra field. They are keyed by column name, and the converter
                    // is told whether the value is DBNull.
                    retVal.ExtraFields = new StringDictionary(query.Table.All.Where(f => f.Definition.IsEjournalExtraField).ToDictionary(
                        f => f.Name, f => ExtraFieldHelper.ConvertDbExtraFieldToString(qeh.Reader.GetValue(f), f, qeh.Reader.IsDBNull(f))));
                    // Assigned before the loop below adds the import-key entries to ExtraFields.
                    retVal.CustomFields = retVal.ExtraFields;

                    // For each extra-field name known to the ticket row, a non-null field name is
                    // mapped to its import key. This overwrites any same-named column value added
                    // above, and entries with a null field name are skipped.
                    var extraFieldHelper = new EntityExtraFieldsHelper(ticketRow);
                    foreach(string key in extraFieldHelper.Names) {
                        var (fieldName, importKey) = extraFieldHelper.GetExtraInfo(key);
                        if(fieldName != null)
                            retVal.ExtraFields[fieldName] = importKey;
                    }

                    // This could be concurrent
                    ThreadManager.Invoke(
                        () => {
                            // All three delegates read qeh.Reader, so they depend on the reader
                            // still being open on this row when they run. Here the primary person
                            // is looked up by CustId, and Person stays unset when no list item
                            // exists.
                            PersonListItem personListItem = PersonListItem.GetPersonListItem(query.Table.CustId[qeh.Reader]);
                            if(null != personListItem)
                                retVal.Person = PersonImplementation.PopulateFromRDBItem(personListItem);
                        },
                        () => {
                            // Messages are loaded by the ticket id read from this row.
                            retVal.Messages = TicketMessageImplementation.GetTicketMessages(query.Table.TicketId[qeh.Reader]);
                        },
                        () => {
                            // Secondary persons are loaded by the requested id, with the primary
                            // CustId passed so that it can be left out.
                            retVal.SecondaryPersons = GetSecondaryPersons(ticketEntityId, query.Table.CustId[qeh.Reader]);
                        }
                    );

                    // Person, Messages and SecondaryPersons are filled by the delegates above, so
                    // the entity is complete only after Invoke returns.
                    return retVal;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Delegates to the message-level attachment search for this ticket.
        /// </summary>
        public static AttachmentEntity[] GetTicketAttachments(int ticketEntityId)
        {
            return TicketMessageEntityImplementation.FindAttachments(ticketEntityId, 0);
        }

        /// <summary>
        /// Returns the customers linked to the ticket other than the primary one, or an empty array
        /// when no other customer is linked.
        /// </summary>
        static Person[] GetSecondaryPersons(int ticketEntityId, int primaryCustomerId)
        {
            List<Person> retVal = new List<Person>();
            var query = S.NewSelect<TicketCustomersTableInfo>();

            query.ReturnFields.Add(query.Table.CustomerId);
            query.RestrictionAnd(query.Table.TicketId.Equal(ticketEntityId));
            // Leaving out the primary customer keeps Person and SecondaryPersons from naming the
            // same customer.
            query.RestrictionAnd(query.Table.CustomerId.UnEqual(primaryCustomerId));

            // All ids are collected and the reader is closed before the person lookup, which then
            // fetches every id in a single call.
            List<int> customers = new List<int>();
            using(QueryExecutionHelper qeh = new QueryExecutionHelper(query)) {
                while(qeh.Reader.Read()) {
                    customers.Add(query.Table.CustomerId[qeh.Reader]);
                }
            }

            foreach(PersonListItem item in PersonListItem.GetPersonListItems(customers.ToArray()))
                retVal.Add(PersonImplementation.PopulateFromRDBItem(item));

            return retVal.ToArray();
        }

        /// <summary>
        /// Copies each scalar ticket column into the entity and registers a FieldProperty under a
        /// fixed key. Each FieldProperty holds the column's field right from the sentries, a value
        /// type and a length. CreateDefaultTicketEntity registers the same keys, so loaded and
        /// default tickets expose the same property set.
        /// </summary>
        static void PopulateTicket(TicketTableInfo ticket, QueryExecutionHelper qeh, TicketEntity retVal)
        {
            retVal.TicketId = ticket.TicketId[qeh.Reader];
            retVal.FieldProperties.Add("TicketId", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TicketId), typeof(int), IntLength));

            retVal.ConnectId = ticket.ConnectId[qeh.Reader];
            retVal.FieldProperties.Add("ConnectId", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.ConnectId), typeof(int), IntLength));

            retVal.Title = ticket.Title[qeh.Reader];
            FieldRight fieldRight = qeh.Reader.Sentries.FieldRight(ticket.Title);
            // Title keeps its sentry rights but has UIHintMandatory added to the mask; the field
            // right data is reset to an empty string.
            fieldRight = RightsFactory.Get(fieldRight.Mask | EFieldRight.UIHintMandatory, "");
            retVal.FieldProperties.Add("Title", new FieldProperty(fieldRight, typeof(string), 255));

            retVal.CreatedAt = ticket.CreatedAt[qeh.Reader];
            retVal.FieldProperties.Add("CreatedAt", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.CreatedAt), typeof(DateTime), DateTimeLength));

            retVal.LastChanged = ticket.LastChanged[qeh.Reader];
            retVal.FieldProperties.Add("LastChanged", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.LastChanged), typeof(DateTime), DateTimeLength));

            retVal.Activate = ticket.Activate[qeh.Reader];
            retVal.FieldProperties.Add("Activate", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Activate), typeof(DateTime), DateTimeLength));

            retVal.ClosedAt = ticket.ClosedAt[qeh.Reader];
            retVal.FieldProperties.Add("ClosedAt", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.ClosedAt), typeof(DateTime), DateTimeLength));

            // CreatedBy, OwnedBy, TicketStatus, CustId and Priority only register metadata here;
            // their values are set by GetFromId and its helpers.
            retVal.FieldProperties.Add("CreatedBy", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.CreatedBy), typeof(Associate), IntLength));

            retVal.Author = ticket.Author[qeh.Reader];
            retVal.FieldProperties.Add("Author", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Author), typeof(string), 255));

            retVal.FieldProperties.Add("OwnedBy", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.OwnedBy), typeof(Associate), IntLength));

            // Category is marked mandatory the same way as Title.
            fieldRight = qeh.Reader.Sentries.FieldRight(ticket.Category);
            fieldRight = RightsFactory.Get(fieldRight.Mask | EFieldRight.UIHintMandatory, "");
            retVal.FieldProperties.Add("Category", new FieldProperty(fieldRight, typeof(TicketCategoryEntity), IntLength));

            retVal.Slevel = ticket.Slevel[qeh.Reader];
            retVal.FieldProperties.Add("Slevel", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Slevel), typeof(short), ShortLength));

            // The column value goes to BaseStatus but is registered under the key Status, while
            // the TicketStatus key describes the joined status entity.
            retVal.BaseStatus = ticket.Status[qeh.Reader];
            retVal.FieldProperties.Add("Status", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Status), typeof(short), UShortLength));

            retVal.FieldProperties.Add("TicketStatus", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TicketStatus), typeof(TicketStatusEntity), IntLength));

            retVal.FieldProperties.Add("CustId", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.CustId), typeof(Person), IntLength));
            retVal.FieldProperties.Add("Priority", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Priority), typeof(TicketPriorityEntity), IntLength));

            retVal.AlertLevel = ticket.AlertLevel[qeh.Reader];
            retVal.FieldProperties.Add("AlertLevel", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.AlertLevel), typeof(short), ShortLength));

            retVal.AlertTimeout = ticket.AlertTimeout[qeh.Reader];
            retVal.FieldProperties.Add("AlertTimeout", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.AlertTimeout), typeof(DateTime), DateTimeLength));

            retVal.ReadByOwner = ticket.ReadByOwner[qeh.Reader];
            retVal.FieldProperties.Add("ReadByOwner", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.ReadByOwner), typeof(DateTime), DateTimeLength));

            retVal.FirstReadByUser = ticket.FirstReadByUser[qeh.Reader];
            retVal.FieldProperties.Add("FirstReadByUser", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.FirstReadByUser), typeof(DateTime), DateTimeLength));

            retVal.ReadByCustomer = ticket.ReadByCustomer[qeh.Reader];
            retVal.FieldProperties.Add("ReadByCustomer", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.ReadByCustomer), typeof(DateTime), DateTimeLength));

            retVal.RepliedAt = ticket.RepliedAt[qeh.Reader];
            retVal.FieldProperties.Add("RepliedAt", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RepliedAt), typeof(DateTime), DateTimeLength));

            retVal.TimeToReply = ticket.TimeToReply[qeh.Reader];
            retVal.FieldProperties.Add("TimeToReply", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TimeToReply), typeof(int), IntLength));

            retVal.TimeToClose = ticket.TimeToClose[qeh.Reader];
            retVal.FieldProperties.Add("TimeToClose", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TimeToClose), typeof(int), IntLength));

            retVal.RealTimeToReply = ticket.RealTimeToReply[qeh.Reader];
            retVal.FieldProperties.Add("RealTimeToReply", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RealTimeToReply), typeof(int), IntLength));

            retVal.RealTimeToClose = ticket.RealTimeToClose[qeh.Reader];
            retVal.FieldProperties.Add("RealTimeToClose", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RealTimeToClose), typeof(int), IntLength));

            retVal.ReadStatus = ticket.ReadStatus[qeh.Reader];
            retVal.FieldProperties.Add("ReadStatus", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.ReadStatus), typeof(short), ShortLength));

            retVal.HasAttachment = Convert.ToBoolean(ticket.HasAttachment[qeh.Reader]);
            retVal.FieldProperties.Add("HasAttachment", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.HasAttachment), typeof(bool), BoolLength));

            retVal.Deadline = ticket.Deadline[qeh.Reader];
            retVal.FieldProperties.Add("Deadline", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Deadline), typeof(DateTime), DateTimeLength));

            retVal.Origin = ticket.Origin[qeh.Reader];
            retVal.FieldProperties.Add("Origin", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Origin), typeof(short), EnumShortLength));

            retVal.TimeSpentInternally = ticket.TimeSpentInternally[qeh.Reader];
            retVal.FieldProperties.Add("TimeSpentInternally", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TimeSpentInternally), typeof(int), IntLength));

            retVal.TimeSpentExternally = ticket.TimeSpentExternally[qeh.Reader];
            retVal.FieldProperties.Add("TimeSpentExternally", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TimeSpentExternally), typeof(int), IntLength));

            retVal.TimeSpentQueue = ticket.TimeSpentQueue[qeh.Reader];
            retVal.FieldProperties.Add("TimeSpentQueue", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.TimeSpentQueue), typeof(int), IntLength));

            retVal.RealTimeSpentInternally = ticket.RealTimeSpentInternally[qeh.Reader];
            retVal.FieldProperties.Add("RealTimeSpentInternally", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RealTimeSpentInternally), typeof(int), IntLength));

            retVal.RealTimeSpentExternally = ticket.RealTimeSpentExternally[qeh.Reader];
            retVal.FieldProperties.Add("RealTimeSpentExternally", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RealTimeSpentExternally), typeof(int), IntLength));

            retVal.RealTimeSpentQueue = ticket.RealTimeSpentQueue[qeh.Reader];
            retVal.FieldProperties.Add("RealTimeSpentQueue", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.RealTimeSpentQueue), typeof(int), IntLength));

            retVal.NumReplies = ticket.NumReplies[qeh.Reader];
            retVal.FieldProperties.Add("NumReplies", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.NumReplies), typeof(int), IntLength));

            retVal.NumMessages = ticket.NumMessages[qeh.Reader];
            retVal.FieldProperties.Add("NumMessages", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.NumMessages), typeof(int), IntLength));

            retVal.FromAddress = ticket.FromAddress[qeh.Reader];
            // The FromAddress length is taken from the column definition, whereas a default ticket
            // registers 4000.
            retVal.FieldProperties.Add("FromAddress", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.FromAddress), typeof(string), ticket.FromAddress.Definition.Length));

            // The column holds tag ids, which a separate query resolves to Tag objects.
            retVal.Tags = GetTags(ticket.Tags[qeh.Reader]);
            retVal.FieldProperties.Add("Tags", new FieldProperty(qeh.Reader.Sentries.FieldRight(ticket.Tags), typeof(Tag[]), 600));
        }

        /// <summary>
        /// Resolves tag ids to tags that are not deleted. Null or empty input returns an empty
        /// array without a query, and ids with no undeleted row are absent from the result.
        /// </summary>
        static Tag[] GetTags(int[] tagIds)
        {
            if (tagIds == null || tagIds.Length == 0)
                return new Tag[0];

            var query = S.NewSelect<TagsTableInfo>();
            query.ReturnFields.Add(query.Table.TagsId, query.Table.Name, query.Table.Tooltip, query.Table.Deleted);
            query.RestrictionAnd(query.Table.TagsId.In(tagIds));
            // Deleted is also returned, but it is used only in this filter and is not mapped onto
            // Tag.
            query.RestrictionAnd(query.Table.Deleted.Equal(0));

            // Create result
            return query.Records().Select(r => new Tag
            {
                Id = r.Table.TagsId[r],
                Name = r.Table.Name[r],
                ToolTip = r.Table.Tooltip[r]
            }).ToArray();
        }

        /// <summary>
        /// Category, Priority and Status always receive an entity, a placeholder with id -1 when
        /// the preference or lookup gives nothing. All field rights are fixed because no stored row
        /// exists.
        /// </summary>
        static TicketEntity CreateDefaultTicketEntity()
        {
            TicketEntity defaultEntity = new TicketEntity
            {
                ConnectId = -1
            };

            //Read from Ticket Category Preferences ( STSX )
            int lookUpDefaultCategoryId = -1;
            // With useLastCategory on, the last used category replaces the configured default;
            // both preferences fall back to -1.
            if(SoPreference.GetBool("request", "useLastCategory", false)) {
                lookUpDefaultCategoryId = SoPreference.GetInt("request", "requestLastCategory", -1);
            }
            else {
                lookUpDefaultCategoryId = SoPreference.GetInt("request", "requestDefaultCategory", -1);
            }

            // Only positive ids are looked up, and an id that matches no category also falls back
            // to the -1 placeholder.
            if(lookUpDefaultCategoryId > 0)
                defaultEntity.Category = TicketCategoryListImplementation.GetTicketCategoryList(new[] { lookUpDefaultCategoryId }).FirstOrDefault() ??
                                         new TicketCategoryEntity { TicketCategoryId = -1 };
            else
                defaultEntity.Category = new TicketCategoryEntity { TicketCategoryId = -1 };

            
            // Priorities are read in descending SortOrder, so when several carry the Default flag
            // the one with the highest SortOrder wins. With sort orders 3 (unflagged), 2 (flagged)
            // and 1 (flagged), the priority with 2 is chosen.
            var customSearch = new TicketPriorityRows.CustomSearch();
            customSearch.ReturnFields.Add(customSearch.TableInfo.TicketPriorityId);
            customSearch.OrderBy.Add(customSearch.TableInfo.SortOrder, OrderBySortType.Descending);

            var defaultPriority = TicketPriorityRows.GetFromCustomSearch(customSearch)
                .FirstOrDefault(row => row is TicketPriorityRow priorityRow && priorityRow.Flags.HasFlag(TicketPriorityFlags.Default)) as TicketPriorityRow;
            
            // A missing default or a non-positive id gives the -1 placeholder instead of a lookup.
            if (defaultPriority != null && defaultPriority.TicketPriorityId > 0)
                defaultEntity.Priority = TicketPriorityEntityImplementation.GetFromId(defaultPriority.TicketPriorityId);
            else
                defaultEntity.Priority = new TicketPriorityEntity { TicketPriorityId = -1 };

            //Read from Ticket Category Preferences ( TICX )
            int lookUpDefaultStatusId = SoPreference.GetInt("request", "defaultRequestStatus", -1);

            // The lookup runs even when the preference is unset and the id is -1; an empty result
            // gives the -1 placeholder.
            TicketStatusEntity lookUpDefaultStatus = TicketStatusListImplementation.GetTicketStatusList(new[] { lookUpDefaultStatusId }).FirstOrDefault();
            if(lookUpDefaultStatus != null)
                defaultEntity.Status = lookUpDefaultStatus;
            else
                defaultEntity.Status = new TicketStatusEntity { TicketStatusId = -1 };

            // The preference is cast to short and used only if it names a defined
            // TicketSecurityLevel; otherwise the enum's default value is used.
            short def = (short) SoPreference.GetInt("serviceSettings", "externalAccess", 0);

            if(Enum.IsDefined(typeof(TicketSecurityLevel), def))
                defaultEntity.Slevel = (TicketSecurityLevel) def;
            else
                defaultEntity.Slevel = default(TicketSecurityLevel);

            // Values outside the three handled cases leave the owner at 0, the same as Queue,
            // while UnAssigned is represented by Int32.MaxValue.
            int defaultOwner = 0;
            switch ((DefaultTicketOwnerType)SoPreference.GetInt("request", "defaultOwner", 0))
            {
                case DefaultTicketOwnerType.UnAssigned:
                    defaultOwner = Int32.MaxValue;
                    break;
                case DefaultTicketOwnerType.Queue:
                    defaultOwner = 0;
                    break;
                case DefaultTicketOwnerType.CurrentUser:
                    defaultOwner = SoContext.CurrentPrincipal.AssociateId;
                    break;
            }
            defaultEntity.OwnedBy = new Associate { AssociateId = defaultOwner };

            // The creator is always the current principal's associate.
            defaultEntity.CreatedBy = new Associate { AssociateId = SoContext.CurrentPrincipal.AssociateId };

            // BaseStatus mirrors the Status entity chosen above, so the two agree on a new ticket.
            defaultEntity.BaseStatus = defaultEntity.Status?.Status ?? default(TicketBaseStatus);
            defaultEntity.Origin = default(TicketOrigin);
            defaultEntity.ReadStatus = default(TicketReadStatus);
            defaultEntity.HasAttachment = false;
            defaultEntity.NumReplies = 0;
            defaultEntity.NumMessages = 0;

            // All ten date fields start at TimeConverterHelper.TimeBaseDb.
            defaultEntity.CreatedAt = TimeConverterHelper.TimeBaseDb;
            defaultEntity.LastChanged = TimeConverterHelper.TimeBaseDb;
            defaultEntity.ReadByOwner = TimeConverterHelper.TimeBaseDb;
            defaultEntity.ReadByCustomer = TimeConverterHelper.TimeBaseDb;
            defaultEntity.FirstReadByUser = TimeConverterHelper.TimeBaseDb;
            defaultEntity.Activate = TimeConverterHelper.TimeBaseDb;
            defaultEntity.ClosedAt = TimeConverterHelper.TimeBaseDb;
            defaultEntity.RepliedAt = TimeConverterHelper.TimeBaseDb;
            defaultEntity.AlertTimeout = TimeConverterHelper.TimeBaseDb;
            defaultEntity.Deadline = TimeConverterHelper.TimeBaseDb;

            // Every field gets Read and Write, and Title and Category add UIHintMandatory,
            // matching the mandatory hint PopulateTicket adds for loaded tickets.
            defaultEntity.FieldProperties.Add("TicketId", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("ConnectId", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("Title", new FieldProperty(new FieldRight(EFieldRight.Write | EFieldRight.UIHintMandatory | EFieldRight.Read), typeof(string), 255));
            defaultEntity.FieldProperties.Add("CreatedAt", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(DateTime), DateTimeLength));
            defaultEntity.FieldProperties.Add("LastChanged", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(DateTime), DateTimeLength));
            defaultEntity.FieldProperties.Add("Activate", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(DateTime), DateTimeLength));
            defaultEntity.FieldProperties.Add("ClosedAt", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(DateTime), DateTimeLength));
            defaultEntity.FieldProperties.Add("CreatedBy", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(Associate), IntLength));
            defaultEntity.FieldProperties.Add("Author", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(string), 255));
            defaultEntity.FieldProperties.Add("OwnedBy", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(Associate), IntLength));
            defaultEntity.FieldProperties.Add("Category", new FieldProperty(new FieldRight(EFieldRight.Write | EFieldRight.UIHintMandatory | EFieldRight.Read), typeof(TicketCategoryEntity), IntLength));
            defaultEntity.FieldProperties.Add("Slevel", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(short), ShortLength));
            // Status uses ShortLength here, while PopulateTicket uses UShortLength; both constants
            // are 2.
            defaultEntity.FieldProperties.Add("Status", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(short), ShortLength));
            defaultEntity.FieldProperties.Add("TicketStatus", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(TicketStatusEntity), IntLength));
            defaultEntity.FieldProperties.Add("CustId", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(Person), IntLength));
            defaultEntity.FieldProperties.Add("Priority", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(TicketPriorityEntity), IntLength));
            defaultEntity.FieldProperties.Add("AlertLevel", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(short), ShortLength));
            defaultEntity.FieldProperties.Add("AlertTimeout", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(DateTime), DateTimeLength));
            defaultEntity.FieldProperties.Add("ReadByOwner", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(DateTime), DateTimeLength));
            defaultEntity.FieldProperties.Add("FirstReadByUser", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(DateTime), DateTimeLength));
            defaultEntity.FieldProperties.Add("ReadByCustomer", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(DateTime), DateTimeLength));
            defaultEntity.FieldProperties.Add("RepliedAt", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(DateTime), DateTimeLength));
            defaultEntity.FieldProperties.Add("TimeToReply", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("TimeToClose", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("RealTimeToReply", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("RealTimeToClose", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("ReadStatus", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(short), ShortLength));
            defaultEntity.FieldProperties.Add("HasAttachment", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(bool), BoolLength));
            defaultEntity.FieldProperties.Add("Deadline", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(DateTime), DateTimeLength));
            // Origin uses ShortLength here and EnumShortLength in PopulateTicket; both constants
            // are 2.
            defaultEntity.FieldProperties.Add("Origin", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(short), ShortLength));
            defaultEntity.FieldProperties.Add("TimeSpentInternally", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("TimeSpentExternally", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("TimeSpentQueue", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("RealTimeSpentInternally", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("RealTimeSpentExternally", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("RealTimeSpentQueue", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("NumReplies", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            defaultEntity.FieldProperties.Add("NumMessages", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(int), IntLength));
            // A fixed 4000 is used because there is no column definition to read the length from.
            defaultEntity.FieldProperties.Add("FromAddress", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(string), 4000));
            defaultEntity.FieldProperties.Add("Tags", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write), typeof(Tag[]), 600));

            return defaultEntity;
        }

        /// <summary>
        /// Puts a new category entity on the ticket and fills it from the joined category row.
        /// </summary>
        static void PopulateCategory(EjCategoryTableInfo ejCategory, QueryExecutionHelper qeh, TicketEntity retVal, TicketStatusTableInfo closingTicketStatus, TicketStatusTableInfo msgClosingTicketStatus)
        {
            retVal.Category = new TicketCategoryEntity();
            PopulateTicketCategoryEntity(ejCategory, qeh, retVal.Category, closingTicketStatus, msgClosingTicketStatus);
        }

        /// <exclude/>
        public static void PopulateTicketCategoryEntity(EjCategoryTableInfo ejCategory, QueryExecutionHelper qeh, TicketCategoryEntity retVal, TicketStatusTableInfo closingTicketStatus, TicketStatusTableInfo msgClosingTicketStatus)
        {
            // Needs a reader positioned on a row that contains the category columns and both
            // closing status joins under the table infos passed in.
            retVal.TicketCategoryId = ejCategory.EjCategoryId[qeh.Reader];
            retVal.ParentId = ejCategory.ParentId[qeh.Reader];
            retVal.Name = ejCategory.Name[qeh.Reader];
            retVal.CategoryMaster = ejCategory.CategoryMaster[qeh.Reader];
            retVal.Fullname = ejCategory.Fullname[qeh.Reader];
            retVal.Flags = ejCategory.Flags[qeh.Reader];
            retVal.DelegateMethod = ejCategory.DelegateMethod[qeh.Reader];
            retVal.ExternalName = ejCategory.ExternalName[qeh.Reader];
            // ClosingStatus and MsgClosingStatus are derived from the base status of the joined
            // status rows, not from the category's status ids.
            retVal.ClosingStatus = TicketCategoryEntityImplementation.ConvertBaseStatusToClosingStatus(closingTicketStatus.Status[qeh.Reader]);
            retVal.MsgClosingStatus = TicketCategoryEntityImplementation.ConvertBaseStatusToClosingStatus(msgClosingTicketStatus.Status[qeh.Reader]);
            retVal.AssignmentLag = ejCategory.AssignmentLag[qeh.Reader];
            retVal.ReplyTemplate = ejCategory.ReplyTemplate[qeh.Reader];
            retVal.NotificationEmail = ejCategory.NotificationEmail[qeh.Reader];

            // DefaultTicketStatus is the full status joined through the category's ClosingStatus,
            // and DefaultMessageStatus the one joined through MsgClosingStatus.
            retVal.DefaultTicketStatus = new TicketStatusEntity
            {
                TicketStatusId = closingTicketStatus.TicketStatusId[qeh.Reader],
                Name = closingTicketStatus.Name[qeh.Reader],
                NoEmailReopen = closingTicketStatus.NoEmailReopen[qeh.Reader].ToBool(),
                Status = closingTicketStatus.Status[qeh.Reader],
                TimeCounter = closingTicketStatus.TimeCounter[qeh.Reader]
            };

            retVal.DefaultMessageStatus = new TicketStatusEntity
            {
                TicketStatusId = msgClosingTicketStatus.TicketStatusId[qeh.Reader],
                Name = msgClosingTicketStatus.Name[qeh.Reader],
                NoEmailReopen = msgClosingTicketStatus.NoEmailReopen[qeh.Reader].ToBool(),
                Status = msgClosingTicketStatus.Status[qeh.Reader],
                TimeCounter = msgClosingTicketStatus.TimeCounter[qeh.Reader]
            };

            // Extra fields are read the same way as on the ticket, from the category columns
            // marked as ejournal extra fields.
            retVal.ExtraFields = new StringDictionary(
                ejCategory.All.Where(f => f.Definition.IsEjournalExtraField).ToDictionary(f => f.Name,
                    f => ExtraFieldHelper.ConvertDbExtraFieldToString(qeh.Reader.GetValue(f), f, qeh.Reader.IsDBNull(f))));
            retVal.CustomFields = retVal.ExtraFields;
        }

        /// <summary>
        /// Builds the ticket's Status from the status row joined on the ticket's TicketStatus
        /// column.
        /// </summary>
        static void PopulateTicketStatus(TicketStatusTableInfo ticketStatus, QueryExecutionHelper qeh, TicketEntity retVal)
        {
            retVal.Status = new TicketStatusEntity
            {
                TicketStatusId = ticketStatus.TicketStatusId[qeh.Reader],
                Name = ticketStatus.Name[qeh.Reader],
                Status = ticketStatus.Status[qeh.Reader],
                TimeCounter = ticketStatus.TimeCounter[qeh.Reader],
                NoEmailReopen = Convert.ToBoolean(ticketStatus.NoEmailReopen[qeh.Reader])
            };
        }

        /// <summary>
        /// Copies the joined priority row into a new priority entity, including the per-day start
        /// and stop values, Deadline, SortOrder and the remaining columns.
        /// </summary>
        static void PopulatePriority(TicketPriorityTableInfo ticketPriority, QueryExecutionHelper qeh, TicketEntity retVal)
        {
            retVal.Priority = new TicketPriorityEntity
            {
                TicketPriorityId = ticketPriority.TicketPriorityId[qeh.Reader],
                Name = ticketPriority.Name[qeh.Reader],
                Status = ticketPriority.Status[qeh.Reader],
                Flags = ticketPriority.Flags[qeh.Reader],
                MonStart = ticketPriority.MonStart[qeh.Reader],
                MonStop = ticketPriority.MonStop[qeh.Reader],
                TueStart = ticketPriority.TueStart[qeh.Reader],
                TueStop = ticketPriority.TueStop[qeh.Reader],
                WedStart = ticketPriority.WedStart[qeh.Reader],
                WedStop = ticketPriority.WedStop[qeh.Reader],
                ThuStart = ticketPriority.ThuStart[qeh.Reader],
                ThuStop = ticketPriority.ThuStop[qeh.Reader],
                FriStart = ticketPriority.FriStart[qeh.Reader],
                FriStop = ticketPriority.FriStop[qeh.Reader],
                SatStart = ticketPriority.SatStart[qeh.Reader],
                SatStop = ticketPriority.SatStop[qeh.Reader],
                SunStart = ticketPriority.SunStart[qeh.Reader],
                SunStop = ticketPriority.SunStop[qeh.Reader],
                Deadline = ticketPriority.Deadline[qeh.Reader],
                SortOrder = ticketPriority.SortOrder[qeh.Reader],
                TicketRead = ticketPriority.TicketRead[qeh.Reader],
                ChangedOwner = ticketPriority.ChangedOwner[qeh.Reader],
                TicketNewinfo = ticketPriority.TicketNewinfo[qeh.Reader],
                TicketClosed = ticketPriority.TicketClosed[qeh.Reader],
                TicketChangedPriority = ticketPriority.TicketChangedPriority[qeh.Reader],
                TicketNew = ticketPriority.TicketNew[qeh.Reader]
            };
        }
    }
}
