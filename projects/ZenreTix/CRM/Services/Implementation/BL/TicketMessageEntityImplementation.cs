/*
 * Loads ticket messages from the database with one joined query, maps the row onto a
 * TicketMessageEntity with per-field rights, and saves entities by sending them as JSON to a
 * service facade call and then reloading them by the returned id. GetFromId is the shared read
 * path: it fills message columns through PopulateTicketMessage, ticket columns through
 * TicketImplementation, and headers through a second query. Both save methods return that reloaded
 * copy, not the instance passed in. The class also sanitizes mail bodies, converts HTML to plain
 * text with Aspose.Words, and lists attachments only when the ticket grants view rights.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using ZenreTix.Plugins;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Licensing;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.CRM.Services.Implementation.Validators;
using ZenreTix.CRM.Services.Implementation.ServiceFacades;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using System.Data;
using ZenreTix.CD.DSL;
using Newtonsoft.Json;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.MailSanitization;
using Aspose.Words;
using Aspose.Words.Saving;
using ZenreTix.Contracts;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Gets TicketMessages from database and creates objects of it in memory.<br />
    /// Saves TicketMessages to the database.
    /// </summary>
    internal class TicketMessageEntityImplementation
    {
        /// <summary>
        /// Byte lengths reported in FieldProperty for fixed-width columns. String columns use the
        /// column definition length when loaded, or a literal 255 or int.MaxValue in the default
        /// entity.
        /// </summary>
        const int IntLength = 4;
        const int DateTimeLength = 16;
        const int UShortLength = 2;
        const int ShortLength = 2;
        const int BoolLength = 1;
        const int EnumShortLength = 2;

        /// <summary>
        /// Creates a new ticketmessageentity with default values.
        /// </summary>
        public static TicketMessageEntity CreateDefault()
        {
            return CreateDefaultTicketMessageEntity();
        }

        /// <summary>
        /// Returns the first line of the text, cut to at most 69 characters. For "Hello\r\nWorld",
        /// firstNl is 6 and firstCr is 5, so len is 6 and the result is "Hello". A 100-character
        /// text with no break gets len 101, capped to 70, which gives the first 69 characters.
        /// </summary>
        private static string FirstLine(string input)
        {
            if (string.IsNullOrEmpty(input))
                return "";

            // The search starts at index 1, so a line break at index 0 is not treated as the end
            // of the line. "\nabc" finds no break, keeps the whole string, and becomes "abc" after
            // the replace below.
            int firstNl = input.IndexOf('\n', 1);
            int firstCr = input.IndexOf('\r', 1);

            int len = 0;

            // When both break characters are present, the earlier one ends the line. With no
            // break, Length + 1 makes the Substring below take the whole input.
            if (firstNl > 0 && firstCr > 0)
                len = Math.Min(firstNl, firstCr) + 1;
            else if (firstNl <= 0 && firstCr <= 0)
                len = input.Length + 1;
            else if (firstNl > 0)
                len = firstNl + 1;
            else
                len = firstCr + 1;

            // The cap applies to len, which is one past the cut point, so at most 69 characters
            // survive.
            if (len > 70)
                len = 70;

            string line = input;

            if (len > 0)
                line = input.Substring(0, len - 1);

            // Removes any CR or LF left in the kept text, for example one at index 0 that the
            // search above skipped.
            line = line.Replace("\r", string.Empty)
                        .Replace("\n", string.Empty);

            return line;
        }

        /// <summary>
        /// Throws ArgumentNullException for a null entity. A null Body becomes "", and a null
        /// SearchTitle is filled from the first line of the body before the entity is sent.
        /// </summary>
        public static TicketMessageEntity Save(TicketMessageEntity ticketMessageEntity)
        {
            if (ticketMessageEntity == null)
                throw new ArgumentNullException("ticketMessageEntity");

            ticketMessageEntity.Body = ticketMessageEntity.Body ?? "";
            ticketMessageEntity.SearchTitle = ticketMessageEntity.SearchTitle ?? FirstLine(ticketMessageEntity.Body) ?? "";

            // The anonymous wrapper gives the JSON the shape {"ticketMessageEntity": {...}}. The
            // property name comes from the variable name, so renaming the parameter changes the
            // payload key the facade receives.
            string jsonEntity = JsonConvert.SerializeObject(new { ticketMessageEntity });

            // The facade reply is parsed as a JSON integer id, and the message is then reloaded,
            // so the caller gets the database state including fields set during the save.
            return GetFromId(JsonConvert.DeserializeObject<int>(ServiceFacade.CallService("Facade.Ticket.SaveTicketMessageEntityCore", jsonEntity)));
        }

        /// <summary>
        /// Retrieves the ticketmessageentity from the database.
        /// </summary>
        public static TicketMessageEntity GetFromId(int ticketMessageEntityId)
        {
            // Builds the single query for the message id. Every join below is a left outer join,
            // so a message whose ticket, creator, person, category, status, priority or contact is
            // missing still returns one row with nulls in those columns.
            var ejMsgQuery = S.NewSelect<EjMessageTableInfo>(ticketMessageEntityId);
            // Adding the whole message table returns all its columns, which PopulateTicketMessage
            // and the extra-field mapping read.
            ejMsgQuery.ReturnFields.Add(ejMsgQuery.Table);

            // Each joined table gets its own table info object, so the three associate joins and
            // the two person joins stay distinct from one another.
            var ticket = TablesInfo.GetTicketTableInfo();
            var assoc1 = TablesInfo.GetAssociateTableInfo();
            var person = TablesInfo.GetPersonTableInfo();

            // [Ticket]
            ejMsgQuery.JoinRestriction.LeftOuterJoin(ejMsgQuery.Table.TicketId.Equal(ticket.TicketId));
            ejMsgQuery.ReturnFields.Add(ticket);

            // [Created by]->[CreatedBy]
            //             ->[AssociateId], [Name]
            ejMsgQuery.JoinRestriction.LeftOuterJoin(ejMsgQuery.Table.CreatedBy.Equal(assoc1.EjUserId));
            // Only the creator's AssociateId is returned. The full associate is taken from
            // AssociateCache further down.
            ejMsgQuery.ReturnFields.Add(assoc1.AssociateId);

            // [Person] id->name
            ejMsgQuery.JoinRestriction.LeftOuterJoin(ejMsgQuery.Table.CustomerId.Equal(person.PersonId));
            ejMsgQuery.ReturnFields.Add(person.PersonId);

            // [Associate.OwnedBy]
            var owner = TablesInfo.GetAssociateTableInfo();

            // [Associate.CreatedBy]
            var createdBy = TablesInfo.GetAssociateTableInfo();
            // The ticket's owner and creator are joined through separate associate objects, and
            // TicketImplementation.PopulateFromQuery reads their id and name columns.
            ejMsgQuery.JoinRestriction.LeftOuterJoin(ticket.OwnedBy.Equal(owner.EjUserId));
            ejMsgQuery.JoinRestriction.LeftOuterJoin(ticket.CreatedBy.Equal(createdBy.EjUserId));
            ejMsgQuery.ReturnFields.Add(owner.AssociateId, owner.Name, createdBy.AssociateId, createdBy.Name);

            // [Customer]
            var person1 = TablesInfo.GetPersonTableInfo();
            // Joins the ticket's customer person, which is distinct from the message's own
            // CustomerId join above.
            ejMsgQuery.JoinRestriction.LeftOuterJoin(ticket.CustId.Equal(person1.PersonId));
            ejMsgQuery.ReturnFields.Add(person1.Firstname, person1.MiddleName, person1.Lastname);

            // [Category]
            var category = TablesInfo.GetEjCategoryTableInfo();
            ejMsgQuery.JoinRestriction.LeftOuterJoin(ticket.Category.Equal(category.EjCategoryId));
            ejMsgQuery.ReturnFields.Add(category.Name, category.Fullname);

            // [Ticket status]
            var status = TablesInfo.GetTicketStatusTableInfo();
            ejMsgQuery.JoinRestriction.LeftOuterJoin(ticket.TicketStatus.Equal(status.TicketStatusId));
            ejMsgQuery.ReturnFields.Add(status.Name);

            // [Priority]
            var priority = TablesInfo.GetTicketPriorityTableInfo();
            ejMsgQuery.JoinRestriction.LeftOuterJoin(ticket.Priority.Equal(priority.TicketPriorityId));
            ejMsgQuery.ReturnFields.Add(priority.Name);

            // [Contact]
            var contact = TablesInfo.GetContactTableInfo();
            ejMsgQuery.JoinRestriction.LeftOuterJoin(ticket.ContactId.Equal(contact.ContactId));
            ejMsgQuery.ReturnFields.Add(contact.Name);

            // Only the first row is read. If no message has this id, the method returns null.
            using (QueryExecutionHelper qeh = new QueryExecutionHelper(ejMsgQuery))
            {
                if (qeh.Reader.Read())
                {
                    // Create me
                    TicketMessageEntity retVal = new TicketMessageEntity();

                    // [CreatedBy]
                    EjMessageRow updateRow = EjMessageRow.GetFromReader(qeh.Reader, ejMsgQuery.Table);
                    // The creator is resolved from the associate cache using the id read from the
                    // joined row, then converted into an AssociateRow and an Associate.
                    AssociateRow createdByRow = ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(assoc1.AssociateId.GetValue(qeh.Reader)));
                    retVal.CreatedBy = AssociateImplementation.PopulateFromHDB(createdByRow);

                    // [Person] id->name
                    PersonListItem personItem = PersonListItem.GetPersonListItem(ejMsgQuery.Table.CustomerId.GetValue(qeh.Reader));
                    if (personItem != null)
                        retVal.Person = PersonImplementation.PopulateFromRDBItem(personItem);

                    // [Ticket table]
                    PopulateTicketMessage(ejMsgQuery.Table, qeh, retVal);
                    retVal.Ticket = TicketImplementation.PopulateFromQuery(ticket, owner, createdBy, person1, category, status, priority, contact, qeh);

                    // [ExtraFields1..20]
                    retVal.ExtraFields = new StringDictionary(ejMsgQuery.Table.All
                        .Where(f => f.Definition.IsEjournalExtraField)
                        .ToDictionary(f => f.Name, f => ZenreTix.CRM.Data.Util.ExtraFieldHelper.ConvertDbExtraFieldToString(qeh.Reader.GetValue(f), f, qeh.Reader.IsDBNull(f))));
                    // CustomFields points to the same dictionary object as ExtraFields, so the
                    // header overrides below show up in both.
                    retVal.CustomFields = retVal.ExtraFields;

                    // Email header extra fields, replace or add in ExtraFields
                    var eh = new EntityExtraFieldsHelper(updateRow);
                    foreach (string x in eh.Names)
                    {
                        var extraFieldNameAndValue = eh.GetExtraInfo(x);
                        if (extraFieldNameAndValue.displayValueKey != null)
                        {
                            retVal.ExtraFields[extraFieldNameAndValue.displayValueKey] = extraFieldNameAndValue.displayValue;
                        }
                    }

                    // [TicketMessageHeader]
                    retVal.MessageHeaders = GetTicketMessageHeaders(ticketMessageEntityId);

                    // The table right comes from the reader's sentries for the message table,
                    // after the row has been read.
                    retVal.TableRight = qeh.Reader.Sentries.TableRight(ejMsgQuery.Table);

                    return retVal;
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the message's header name and value pairs, excluding rows whose StdItem is
        /// non-zero. A message with no headers gives an empty array, not null.
        /// </summary>
        private static TicketMessageHeader[] GetTicketMessageHeaders(int ticketMessageId)
        {
            List<TicketMessageHeader> retVal = new List<TicketMessageHeader>();
            var mhQuery = S.NewSelect<MessageHeaderTableInfo>();
            mhQuery.RestrictionAnd(mhQuery.Table.MessageId.Equal(ticketMessageId));
            mhQuery.RestrictionAnd(mhQuery.Table.StdItem.Equal(0)); // exclude headers from dictionary standard items
            mhQuery.ReturnFields.Add(mhQuery.Table.Name, mhQuery.Table.HeaderValue);
            using (QueryExecutionHelper qeh = new QueryExecutionHelper(mhQuery))
            {
                while (qeh.Reader.Read())
                {
                    TicketMessageHeader header = new TicketMessageHeader();
                    header.Name = mhQuery.Table.Name.GetValue(qeh.Reader);
                    header.Value = mhQuery.Table.HeaderValue.GetValue(qeh.Reader);
                    retVal.Add(header);
                }
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// Copies each message column onto the entity and records a FieldProperty with the right,
        /// type and length the reader's sentries give for that column. Ticket, CreatedBy and Person
        /// get only a FieldProperty here because GetFromId fills those values itself.
        /// </summary>
        private static void PopulateTicketMessage(EjMessageTableInfo message,
                                                    QueryExecutionHelper qeh,
                                                    TicketMessageEntity retVal)
        {
            retVal.EjMessageId = message.EjMessageId.GetValue(qeh.Reader);
            // FieldProperties keys are the entity property names, and they match the keys used in
            // CreateDefaultTicketMessageEntity.
            retVal.FieldProperties.Add("EjMessageId", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.EjMessageId), typeof(int), IntLength));

            retVal.FieldProperties.Add("Ticket", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.TicketId), typeof(int), IntLength));

            retVal.CreatedAt = message.CreatedAt.GetValue(qeh.Reader);
            retVal.FieldProperties.Add("CreatedAt", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.CreatedAt), typeof(DateTime), DateTimeLength));

            retVal.FieldProperties.Add("CreatedBy", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.CreatedBy), typeof(Associate), IntLength));

            retVal.Author = message.Author.GetValue(qeh.Reader);
            // The length of a string column comes from its column definition, so the reported
            // limit follows the schema.
            retVal.FieldProperties.Add("Author", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.Author), typeof(string), message.Author.Definition.Length));

            retVal.Slevel = message.Slevel.GetValue(qeh.Reader);
            retVal.FieldProperties.Add("Slevel", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.Slevel), typeof(short), ShortLength));

            retVal.Type = message.Type.GetValue(qeh.Reader);
            retVal.FieldProperties.Add("Type", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.Type), typeof(short), ShortLength));

            retVal.MessageId = message.MessageId.GetValue(qeh.Reader);
            retVal.FieldProperties.Add("MessageId", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.MessageId), typeof(string), message.MessageId.Definition.Length));

            retVal.TimeSpent = message.TimeSpent.GetValue(qeh.Reader);
            retVal.FieldProperties.Add("TimeSpent", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.TimeSpent), typeof(int), IntLength));

            retVal.Body = message.Body.GetValue(qeh.Reader);
            var bodyRight = qeh.Reader.Sentries.FieldRight(message.Body);
            // Read is ORed into whatever mask the sentry gave, so Body is reported as readable
            // even when the column right alone would deny it. HtmlBody below gets the same
            // treatment.
            bodyRight = RightsFactory.Get(bodyRight.Mask | EFieldRight.Read, "");
            retVal.FieldProperties.Add("Body", new FieldProperty(bodyRight, typeof(string), message.Body.Definition.Length));

            retVal.HtmlBody = message.HtmlBody.GetValue(qeh.Reader);
            var htmlBodyRight = qeh.Reader.Sentries.FieldRight(message.HtmlBody);
            htmlBodyRight = RightsFactory.Get(htmlBodyRight.Mask | EFieldRight.Read, "");
            retVal.FieldProperties.Add("HtmlBody", new FieldProperty(htmlBodyRight, typeof(string), message.HtmlBody.Definition.Length));
            
            retVal.EmailHeader = message.EmailHeader.GetValue(qeh.Reader);
            retVal.FieldProperties.Add("EmailHeader", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.EmailHeader), typeof(string), message.EmailHeader.Definition.Length));

            retVal.DebugInfo = message.DebugInfo.GetValue(qeh.Reader);
            retVal.FieldProperties.Add("DebugInfo", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.DebugInfo), typeof(string), message.DebugInfo.Definition.Length));

            retVal.MailSorter = message.MailSorter.GetValue(qeh.Reader);
            retVal.FieldProperties.Add("MailSorter", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.MailSorter), typeof(string), message.MailSorter.Definition.Length));

            retVal.MessageCategory = message.MessageCategory.GetValue(qeh.Reader);
            retVal.FieldProperties.Add("MessageCategory", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.MessageCategory), typeof(short), ShortLength));

            retVal.FieldProperties.Add("Person", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.CustomerId), typeof(Person), IntLength));

            retVal.SearchTitle = message.SearchTitle.GetValue(qeh.Reader);
            retVal.FieldProperties.Add("SearchTitle", new FieldProperty(qeh.Reader.Sentries.FieldRight(message.SearchTitle), typeof(string), message.SearchTitle.Definition.Length));

            // Important is read as a raw value and turned into a bool with Convert.ToBoolean.
            retVal.Important = Convert.ToBoolean(message.Important.GetValue(qeh.Reader));
        }



        /// <summary>
        /// Creates a new TicketMessageEntity with default values.
        /// </summary>
        /// <returns>TicketMessageEntity with default values.</returns>
        private static TicketMessageEntity CreateDefaultTicketMessageEntity()
        {
            // Builds an unsaved entity. The enum fields use their default values, and every date
            // on the entity and on a new Ticket is set to TimeConverterHelper.TimeBaseDb instead
            // of DateTime.MinValue.
            TicketMessageEntity ret = new TicketMessageEntity();

            ret.Slevel = default(TicketSecurityLevel);
            ret.MessageCategory = default(TicketMessageCategory);
            ret.Type = default(TicketMessageType);

            ret.CreatedAt = TimeConverterHelper.TimeBaseDb;
            ret.Ticket = new Ticket();
            ret.Ticket.CreatedAt = TimeConverterHelper.TimeBaseDb;
            ret.Ticket.LastChanged = TimeConverterHelper.TimeBaseDb;
            ret.Ticket.ReadByOwner = TimeConverterHelper.TimeBaseDb;
            ret.Ticket.ReadByCustomer = TimeConverterHelper.TimeBaseDb;
            ret.Ticket.FirstReadByUser = TimeConverterHelper.TimeBaseDb;
            ret.Ticket.Activate = TimeConverterHelper.TimeBaseDb;
            ret.Ticket.ClosedAt = TimeConverterHelper.TimeBaseDb;
            ret.Ticket.RepliedAt = TimeConverterHelper.TimeBaseDb;
            ret.Ticket.AlertTimeout = TimeConverterHelper.TimeBaseDb;
            ret.Ticket.Deadline = TimeConverterHelper.TimeBaseDb;
            ret.Person = new Person();

            // Because no query runs here, rights are fixed: every field is readable and hinted
            // read-only, and string lengths are literals instead of column definitions.
            ret.FieldProperties.Add("EjMessageId", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(int), IntLength));
            ret.FieldProperties.Add("Ticket", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(int), IntLength));
            ret.FieldProperties.Add("CreatedAt", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(DateTime), DateTimeLength));
            ret.FieldProperties.Add("CreatedBy", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(Associate), IntLength));
            ret.FieldProperties.Add("Author", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(string), 255));
            ret.FieldProperties.Add("Slevel", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(short), ShortLength));
            ret.FieldProperties.Add("Type", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(short), ShortLength));
            ret.FieldProperties.Add("MessageId", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(string), 255));
            ret.FieldProperties.Add("TimeSpent", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(int), IntLength));
            // Only Body and HtmlBody also carry Write, so they are the only fields marked writable
            // on a new entity.
            ret.FieldProperties.Add("Body", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write | EFieldRight.UIHintReadOnly), typeof(string), int.MaxValue));
            ret.FieldProperties.Add("HtmlBody", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.Write | EFieldRight.UIHintReadOnly), typeof(string), int.MaxValue));
            ret.FieldProperties.Add("EmailHeader", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(string), int.MaxValue));
            ret.FieldProperties.Add("DebugInfo", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(string), int.MaxValue));
            ret.FieldProperties.Add("MailSorter", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(string), 255));
            ret.FieldProperties.Add("MessageCategory", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(short), ShortLength));
            ret.FieldProperties.Add("Person", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(Person), IntLength));
            ret.FieldProperties.Add("SearchTitle", new FieldProperty(new FieldRight(EFieldRight.Read | EFieldRight.UIHintReadOnly), typeof(string), 255));
            return ret;
        }

        /// <summary>
        /// Returns the result of GetSanitizedDocument for one mail body.
        /// </summary>
        public static string SanitizeMailContent(string content)
        {
            return MailSanitizer.CS.GetSanitizedDocument(content);
        }

        /// <summary>
        /// Returns a new array of the same length and order as the input. Null or empty entries are
        /// copied through unchanged instead of being sanitized.
        /// </summary>
        public static string[] SanitizeMailContents(string[] contents)
        {
            var sanitizedBodies = new List<string>();
            foreach (var body in contents)
            {
                if (body.IsNullOrEmpty())
                {
                    sanitizedBodies.Add(body);
                    continue;
                }
                sanitizedBodies.Add(SanitizeMailContent(body));
            }
            return sanitizedBodies.ToArray();
        }

        /// <summary>
        /// Loads the HTML into a new, empty Aspose.Words document and saves it as plain text, which
        /// keeps table layout and list labels readable.
        /// </summary>
        public static string Html2Text(string content)
        {
            // Force UTF-8 output without BOM
            var utf8Encoding = new UTF8Encoding(encoderShouldEmitUTF8Identifier: false, throwOnInvalidBytes: false);
            var updatedDocument = new DocumentBuilder(new Aspose.Words.Document());
            // The callback is set before InsertHtml, so it is in place when the HTML's external
            // resources are loaded.
            updatedDocument.Document.ResourceLoadingCallback = new ImageDummyHandler();
            updatedDocument.InsertHtml(content, true);
            var options = new TxtSaveOptions
            {
                PreserveTableLayout = true,
                ExportHeadersFooters = true,
                PrettyFormat = true,
                SimplifyListLabels = true,
                Encoding = utf8Encoding,
                SaveFormat = SaveFormat.Text,
            };
            // ToString with TxtSaveOptions returns the text as a string instead of writing it to a
            // file.
            return updatedDocument.Document.ToString(options);
        }

        /// <summary>
        /// Passing 0 as the ticket id adds no ticket filter, so only the message id limits the
        /// results.
        /// </summary>
        public static AttachmentEntity[] GetAttachmentInfo(int ticketMessageEntityId)
        {
            return FindAttachments(0, ticketMessageEntityId);
        }

        /// <summary>
        /// Returns attachments linked through ticket-attachment rows to a message, filtered by
        /// message id, ticket id, or both when both are positive. If both ids are zero or negative,
        /// it returns an empty array without querying.
        /// </summary>
        public static AttachmentEntity[] FindAttachments(int ticketEntityId, int ticketMessageEntityId)
        {
            List<AttachmentEntity> retVal = new List<AttachmentEntity>();
            if (ticketEntityId <= 0 && ticketMessageEntityId <= 0) return retVal.ToArray();
            var query = S.NewSelect<TicketTableInfo>();
            var ejMsgQuery = TablesInfo.GetEjMessageTableInfo();
            var TicketAttachmentTableInfo = TablesInfo.GetTicketAttachmentTableInfo();
            var AttachmentTableInfo = TablesInfo.GetAttachmentTableInfo();

            if (ticketMessageEntityId > 0)
                query.RestrictionAnd(ejMsgQuery.EjMessageId.Equal(ticketMessageEntityId));
            if (ticketEntityId > 0)
                query.RestrictionAnd(query.Table.TicketId.Equal(ticketEntityId));

            // The inner joins drop tickets and messages that have no attachments, so only real
            // attachment rows come back.
            query.JoinRestriction.InnerJoin(query.Table.TicketId.Equal(ejMsgQuery.TicketId));
            query.JoinRestriction.InnerJoin(ejMsgQuery.EjMessageId.Equal(TicketAttachmentTableInfo.MessageId));
            query.JoinRestriction.InnerJoin(TicketAttachmentTableInfo.AttachmentId.Equal(AttachmentTableInfo.AttachmentId));

            query.ReturnFields.Add(AttachmentTableInfo.AttachmentId, AttachmentTableInfo.Name, AttachmentTableInfo.ContentType, AttachmentTableInfo.AttSize, query.Table.TicketId, query.Table.OwnedBy, query.Table.Category, query.Table.CreatedAt, query.Table.CreatedBy, TicketAttachmentTableInfo.ContentId, TicketAttachmentTableInfo.InlineImage);

            using (QueryExecutionHelper qeh = new QueryExecutionHelper(query))
            {
                // Rights are checked only on the first row. Every row belongs to the same ticket,
                // because a message belongs to one ticket, so one check covers them all.
                bool buildAttlist = false;
                while (qeh.Reader.Read())
                {
                    if (!buildAttlist)
                    {
                        //need to drag these out of reader to do rights
                        int ticketID = qeh.Reader.GetInt32(query.Table.TicketId);
                        int ownedby = qeh.Reader.GetInt32(query.Table.OwnedBy);
                        int cat = qeh.Reader.GetInt32(query.Table.Category);

                        //lets shortcircuit rights evaluation time

                        var (tableRight, tmp) = TicketSentry.EvaluateTicketRights(qeh.Reader.Sentries.TableRight(query.Table), ticketID, ownedby, cat, qeh.Reader.GetDateTime(query.Table.CreatedAt), qeh.Reader.GetInt32(query.Table.CreatedBy), TicketSentry.TicketIntent.View);
                        // When view is denied, the loop exits before anything is added, and the
                        // caller receives an empty array.
                        if (!ZenreTix.CRM.Security.TableRight.CanRead(tableRight))
                            break;
                        buildAttlist = true;
                    }
                    AttachmentEntity attEnt = new AttachmentEntity();
                    attEnt.AttachmentId = AttachmentTableInfo.AttachmentId.GetValue(qeh.Reader);
                    attEnt.Name = AttachmentTableInfo.Name.GetValue(qeh.Reader);
                    attEnt.ContentType = AttachmentTableInfo.ContentType.GetValue(qeh.Reader);
                    attEnt.AttSize = AttachmentTableInfo.AttSize.GetValue(qeh.Reader);
                    attEnt.ContentId = TicketAttachmentTableInfo.ContentId.GetValue(qeh.Reader);
                    // InlineImage is read as a raw value and turned into a bool with
                    // Convert.ToBoolean.
                    attEnt.InlineImage = Convert.ToBoolean(TicketAttachmentTableInfo.InlineImage.GetValue(qeh.Reader));

                    retVal.Add(attEnt);
                }
            }

            return retVal.ToArray();
        }

        /// <summary>
        /// Saves the entity like Save, but without Save's null check or Body and SearchTitle
        /// defaults. It can then notify about a new message, and it returns the reloaded copy
        /// either way.
        /// </summary>
        public static TicketMessageEntity SaveTicketMessageEntityWithNotify(TicketMessageEntity ticketMessageEntity, bool notify)
        {
            string jsonEntity = JsonConvert.SerializeObject(new { ticketMessageEntity });

            var savedId = JsonConvert.DeserializeObject<int>(ServiceFacade.CallService("Facade.Ticket.SaveTicketMessageEntityCore", jsonEntity));

            var saved = GetFromId(savedId);

            try
            {
                // Finally send a notification for unread ticket
                if (notify && ticketMessageEntity.EjMessageId != savedId)
                {
                    var query = S.NewSelect<EjMessageTableInfo>();
                    query.RestrictionAnd(query.Table.TicketId.Equal(saved.Ticket.TicketId));
                    query.ReturnFields.Add(S.FieldExpression.CountAll(query.Table.PrimaryKeyField));
                    int count = 0;
                    // Counts all messages on the ticket. A null or DBNull result leaves count at
                    // 0, which blocks the notification.
                    object o = QueryExecutionHelper.ExecuteScalar(query);
                    if (o != null && o.GetType() != typeof(DBNull))
                        count = Convert.ToInt32(o);

                    // ownerId stays 0 when the ticket row is not found.
                    int ownerId = 0;
                    var ticketQuery = S.NewSelect<TicketTableInfo>();
                    ticketQuery.RestrictionAnd(ticketQuery.Table.TicketId.Equal(saved.Ticket.TicketId));
                    ticketQuery.ReturnFields.Add(ticketQuery.Table.OwnedBy);

                    using (QueryExecutionHelper qeh = new QueryExecutionHelper(ticketQuery))
                    {
                        if (qeh.Reader.Read())
                        {
                            ownerId = ticketQuery.Table.OwnedBy.GetValue(qeh.Reader);
                        }
                    }

                    // Notifies only when the ticket has more than one message and its owner is not
                    // the current user. For example, a count of 3 with owner 12 and current user 7
                    // notifies, while a ticket's first message never does.
                    if (count > 1 && ownerId != SoContext.CurrentPrincipal.EjUserId)
                    {
                        TicketServiceFacade.NotifyNewTicketMessage(saved.Ticket.TicketId);
                    }
                }
            }
            catch
            {
                //not critical to success atm
            }
            // Any exception in the notification path is swallowed. If GetFromId returned null, the
            // dereference of saved.Ticket throws inside the try and the method returns null.
            return saved;
        }
    }
}
