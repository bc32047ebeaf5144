/*
 * Loads ticket messages from the message table, together with the sender's person and contact
 * data, an attachment count and the message headers. GetTicketMessage and GetTicketMessages build
 * three selects with the same restriction and pass them to GetTicketMessagesFromQuery. That method
 * runs the main select first, turns each row into a TicketMessage through PopulateFromQuery and
 * keys it by message id. It then runs the attachment-count select and the header select, and
 * matches their rows to the loaded messages by that id, so rows for ids missing from the main
 * result are dropped. Along with each value, PopulateFromQuery records the reader's field right,
 * the CLR type and a length.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.BL;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class TicketMessageImplementation
    {
        /// <summary>
        /// Byte sizes passed as the length of fixed-size fields in each FieldProperty; string
        /// fields use their column definition length instead.
        /// </summary>
        private const int IntLength = 4; // int
        private const int DateTimeLength = 16; // datetime
        private const int UShortLength = 2; // ushort
        private const int ShortLength = 2; // short
        private const int BoolLength = 1; // bool
        private const int EnumShortLength = 2; // enums are stored as short

        /// <summary>
        /// Returns null when no message has this id, otherwise the one message loaded for it.
        /// </summary>
        public static TicketMessage GetTicketMessage(int ticketMessageId)
        {
            // Each of the three queries starts from its own NewSelect on the id, because each is
            // given different joins, grouping and return fields.
            TargetedSelect<EjMessageTableInfo> query = S.NewSelect<EjMessageTableInfo>(ticketMessageId);
            TargetedSelect<EjMessageTableInfo> attachmentCountQuery = GetAttachmentCountQuery(S.NewSelect<EjMessageTableInfo>(ticketMessageId));
            TargetedSelect<EjMessageTableInfo> messageHeaderQuery = GetMessageHeaderQuery(S.NewSelect<EjMessageTableInfo>(ticketMessageId));

            TicketMessage[] messages = GetTicketMessagesFromQuery(query, attachmentCountQuery, messageHeaderQuery);
            if (messages.Length == 0)
                return null;

            return messages[0];
        }

        /// <summary>
        /// Returns every message of the ticket, or an empty array when it has none; no sort is
        /// added, so the order is that of the dictionary the messages are collected in.
        /// </summary>
        public static TicketMessage[] GetTicketMessages(int ticketId)
        {
            TargetedSelect<EjMessageTableInfo> query = S.NewSelect<EjMessageTableInfo>(t => t.TicketId.Equal(ticketId));
            TargetedSelect<EjMessageTableInfo> attachmentCountQuery = GetAttachmentCountQuery(S.NewSelect<EjMessageTableInfo>(t => t.TicketId.Equal(ticketId)));
            TargetedSelect<EjMessageTableInfo> messageHeaderQuery = GetMessageHeaderQuery(S.NewSelect<EjMessageTableInfo>(t => t.TicketId.Equal(ticketId)));

            return GetTicketMessagesFromQuery(query, attachmentCountQuery, messageHeaderQuery);
        }

        /// <summary>
        /// Builds a TicketMessage from the current row of qeh.Reader, which must already be
        /// positioned by Read, and for each property records a FieldProperty holding the field
        /// right granted by the reader's Sentries, the CLR type and a length.
        /// </summary>
        public static TicketMessage PopulateFromQuery(EjMessageTableInfo messageInfo, PersonTableInfo personInfo, ContactTableInfo contactInfo, QueryExecutionHelper qeh)
        {
            TicketMessage message = new TicketMessage();

            // Table-level right on the message table, kept alongside the per-field rights below.
            message.TableRight = qeh.Reader.Sentries.TableRight(messageInfo);

            message.TicketMessageId = messageInfo.EjMessageId[qeh.Reader];
            message.FieldProperties.Add(nameof(message.TicketMessageId), new FieldProperty(qeh.Reader.Sentries.FieldRight(messageInfo.EjMessageId), typeof(int), IntLength));
            
            message.CreatedAt = messageInfo.CreatedAt[qeh.Reader];
            message.FieldProperties.Add(nameof(message.CreatedAt), new FieldProperty(qeh.Reader.Sentries.FieldRight(messageInfo.CreatedAt), typeof(DateTime), DateTimeLength));

            message.Slevel = messageInfo.Slevel[qeh.Reader];
            message.FieldProperties.Add(nameof(message.Slevel), new FieldProperty(qeh.Reader.Sentries.FieldRight(messageInfo.Slevel), typeof(short), ShortLength));

            // The stored value goes through Convert.ToBoolean rather than being assigned directly.
            message.Important = Convert.ToBoolean(messageInfo.Important[qeh.Reader]);
            message.FieldProperties.Add(nameof(message.Important), new FieldProperty(qeh.Reader.Sentries.FieldRight(messageInfo.Important), typeof(bool), BoolLength));

            message.Author = messageInfo.Author[qeh.Reader];
            // Author is given a fixed length of 255 instead of its column definition length.
            message.FieldProperties.Add(nameof(message.Author), new FieldProperty(qeh.Reader.Sentries.FieldRight(messageInfo.Author), typeof(string), 255));

            // Person and contact columns come from left outer joins, so for a message without a
            // linked customer, or a person without a contact, these values come from an unmatched
            // joined row.
            message.PersonId = personInfo.PersonId[qeh.Reader];
            // The right for PersonId and PersonFullName is taken from the message's CustomerId
            // field, the join column, not from the person table.
            message.FieldProperties.Add(nameof(message.PersonId), new FieldProperty(qeh.Reader.Sentries.FieldRight(messageInfo.CustomerId), typeof(int), IntLength));

            // The name is assembled from three columns by PersonNameFormatter, and its recorded
            // length is that of the Lastname column.
            message.PersonFullName = PersonNameFormatter.GetFullName(personInfo.Firstname[qeh.Reader], personInfo.MiddleName[qeh.Reader], personInfo.Lastname[qeh.Reader]);
            message.FieldProperties.Add(nameof(message.PersonFullName), new FieldProperty(qeh.Reader.Sentries.FieldRight(messageInfo.CustomerId), typeof(string), personInfo.Lastname.Definition.Length));

            message.ContactId = contactInfo.ContactId[qeh.Reader];
            message.FieldProperties.Add(nameof(message.ContactId), new FieldProperty(qeh.Reader.Sentries.FieldRight(contactInfo.ContactId), typeof(int), IntLength));

            message.ContactName = contactInfo.Name[qeh.Reader];
            message.FieldProperties.Add(nameof(message.ContactName), new FieldProperty(qeh.Reader.Sentries.FieldRight(contactInfo.Name), typeof(string), contactInfo.Name.Definition.Length));

            message.ContactDepartment = contactInfo.Department[qeh.Reader];
            message.FieldProperties.Add(nameof(message.ContactDepartment), new FieldProperty(qeh.Reader.Sentries.FieldRight(contactInfo.Department), typeof(string), contactInfo.Department.Definition.Length));

            message.EmailHeader = messageInfo.EmailHeader[qeh.Reader];
            message.FieldProperties.Add(nameof(message.EmailHeader), new FieldProperty(qeh.Reader.Sentries.FieldRight(messageInfo.EmailHeader), typeof(string), messageInfo.EmailHeader.Definition.Length));

            return message;
        }

        /// <summary>
        /// Runs the three queries in order: the main rows come first, because the later passes only
        /// add data to messages already in messageLookup.
        /// </summary>
        static TicketMessage[] GetTicketMessagesFromQuery(TargetedSelect<EjMessageTableInfo> query, TargetedSelect<EjMessageTableInfo> attachmentCountQuery, TargetedSelect<EjMessageTableInfo> messageHeaderQuery)
        {
            Dictionary<int, TicketMessage> messageLookup = new Dictionary<int, TicketMessage>();
            Dictionary<int, List<TicketMessageHeader>> messageHeaderLookup = new Dictionary<int, List<TicketMessageHeader>>();

            query.ReturnFields.Add(query.Table.EjMessageId,
                                   query.Table.CreatedAt,
                                   query.Table.Slevel,
                                   query.Table.Important,
                                   query.Table.Author,
                                   query.Table.EmailHeader
                                   );

            PersonTableInfo personInfo = TablesInfo.GetPersonTableInfo();
            // The contact is joined through the person's ContactId, so it can only appear when the
            // person join matched; both joins are outer, so messages without them are still
            // returned.
            query.JoinRestriction.LeftOuterJoin(query.Table.CustomerId.Equal(personInfo.PersonId));            
            query.ReturnFields.Add(personInfo.PersonId,
                                   personInfo.Firstname,
                                   personInfo.MiddleName,
                                   personInfo.Lastname
                                   );

            ContactTableInfo contactInfo = TablesInfo.GetContactTableInfo();
            query.JoinRestriction.LeftOuterJoin(personInfo.ContactId.Equal(contactInfo.ContactId));
            query.ReturnFields.Add(contactInfo.ContactId,
                                   contactInfo.Name,
                                   contactInfo.Department
                                   );

            // The helper is disposed after the loop, before the other two queries execute their
            // own readers.
            using (QueryExecutionHelper qeh = new QueryExecutionHelper(query))
            {
                while (qeh.Reader.Read())
                {
                    TicketMessage message = PopulateFromQuery(query.Table, personInfo, contactInfo, qeh);
                    // Assigning through the indexer means a repeated message id replaces the
                    // earlier message instead of throwing.
                    messageLookup[message.TicketMessageId] = message;
                }
            }

            foreach (ISoDataRecord reader in attachmentCountQuery.ExecuteReader())
            {
                int messageId = attachmentCountQuery.Table.EjMessageId[reader];
                // Column 0 holds the count because GetAttachmentCountQuery adds the Count
                // expression before EjMessageId.
                int count = reader.GetInt32(0);
                // Counts for ids the main query did not load are ignored.
                if (messageLookup.TryGetValue(messageId, out TicketMessage message))
                {
                    message.NumAttachments = count;
                }
            }

            MessageHeaderTableInfo messageHeaderTableInfo = TablesInfo.GetMessageHeaderTableInfo();
            foreach (ISoDataRecord reader in messageHeaderQuery.ExecuteReader())
            {
                int messageId = messageHeaderQuery.Table.EjMessageId[reader];
                string messageHeaderName = reader.GetString(messageHeaderTableInfo.Name);
                string messageHeaderValue = reader.GetString(messageHeaderTableInfo.HeaderValue);

                TicketMessageHeader messageHeader = new TicketMessageHeader();
                messageHeader.Name = messageHeaderName;
                messageHeader.Value = messageHeaderValue;

                // Headers are gathered per message id; for example, two header rows for message 7
                // give one list with two entries.
                if (messageHeaderLookup.TryGetValue(messageId, out var messageHeaders))
                {
                    messageHeaders.Add(messageHeader);
                }
                else
                {
                    messageHeaderLookup.Add(messageId, new List<TicketMessageHeader>());
                    messageHeaderLookup[messageId].Add(messageHeader);
                }
            }

            // Messages with no header row are not touched here, so MessageHeaders keeps whatever
            // value a new TicketMessage has.
            foreach (var item in messageHeaderLookup)
            {
                if (messageLookup.TryGetValue(item.Key, out TicketMessage message))
                {

                    message.MessageHeaders = item.Value.ToArray();
                }
            }

            // Returns an empty array when the main query matched no row.
            return messageLookup.Values.ToArray();
        }

        /// <summary>
        /// Adds a left outer join to the attachments and groups by message id, giving one row per
        /// message with a COUNT of attachment ids; since COUNT skips nulls, a message with no
        /// attachments gets 0, and one with three attachment rows gets 3.
        /// </summary>
        private static TargetedSelect<EjMessageTableInfo> GetAttachmentCountQuery(in TargetedSelect<EjMessageTableInfo> query)
        {
            TargetedSelect<EjMessageTableInfo> attachmentCountQuery = query;
            TicketAttachmentTableInfo attachmentInfo = TablesInfo.GetTicketAttachmentTableInfo();
            attachmentCountQuery.JoinRestriction.LeftOuterJoin(attachmentCountQuery.Table.EjMessageId.Equal(attachmentInfo.MessageId));
            attachmentCountQuery.GroupBy.Grouping.Add(attachmentCountQuery.Table.EjMessageId);
            attachmentCountQuery.ReturnFields.Add(S.FieldExpression.Count(attachmentInfo.TicketAttachmentId), attachmentCountQuery.Table.EjMessageId);

            return attachmentCountQuery;
        }

        /// <summary>
        /// Inner-joins the message headers, keeping only those whose StdItem equals 0; this yields
        /// one row per matching header, and messages with no such header yield no rows.
        /// </summary>
        private static TargetedSelect<EjMessageTableInfo> GetMessageHeaderQuery(in TargetedSelect<EjMessageTableInfo> query)
        {
            TargetedSelect<EjMessageTableInfo> messageHeaderQuery = query;

            MessageHeaderTableInfo messageHeaderInfo = TablesInfo.GetMessageHeaderTableInfo();
            messageHeaderQuery.JoinRestriction.InnerJoin(messageHeaderQuery.Table.EjMessageId.Equal(messageHeaderInfo.MessageId), messageHeaderInfo.StdItem.Equal(0));
            messageHeaderQuery.ReturnFields.Add(messageHeaderInfo.Name, messageHeaderInfo.HeaderValue, messageHeaderQuery.Table.EjMessageId);
            return messageHeaderQuery;

        }      
    }
}
