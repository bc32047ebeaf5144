/*
 * Builds ticket categorization data: for either a selection of tickets or a single ticket, it
 * takes each ticket's lowest-numbered message, joins it to its ticket, and returns the ticket
 * category together with the message subject and a whitespace-collapsed, length-capped body. Both
 * public methods first require the two AI licenses on the current principal. Both then call
 * GetTicketAndMessageInformation, which queries messages in batches and passes each body through
 * CleanAndCut. The selection path also checks that the selection targets the ticket table, and it
 * caps item count and text length before reading ticket ids from an archive provider.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.CRM.Entities;

namespace ZenreTix.CRM.AI
{
    [SoInject("Database")]
    public class CategoryGuessing
    {
        /// <summary>
        /// A request item plus the category the ticket actually has. GetTicketAndMessageInformation
        /// returns this type for both public methods, so a single request item also carries its
        /// category.
        /// </summary>
        public class CategorizationTrainingItem : CategorizationRequestItem
        {
            public int ExpectedCategoryId { get; set; }

            public override string ToString()
            {
                // Puts the category id in front of the base fields so each line starts with the
                // label.
                return $"{ExpectedCategoryId}\t{base.ToString()}";
            }
        }

        /// <summary>
        /// The text fields a category is guessed from.
        /// </summary>
        public class CategorizationRequestItem
        {
            public string Subject { get; set; }
            public string PlainTextBody { get; set; }
            public string SenderEmail { get; set; }
            public string MailboxEmail { get; set; }
            public string[] AttachmentNames { get; set; }

            public override string ToString()
            {
                return $"{SenderEmail}\t{MailboxEmail}\t{Subject}\t{(AttachmentNames != null ? String.Join("|", AttachmentNames) : "<none>")}\t{PlainTextBody}";
            }
        }

		/// <summary>
		/// Both caps serve as the default when a caller passes int.MaxValue. Any other value above
		/// them is rejected.
		/// </summary>
		private const int MaxItems = 5000;
		private const int MaxTextLength = 5000;

		/// <summary>
		/// Returns at most maxItems items, with bodies cut to maxTextLength. Passing int.MaxValue
		/// for either limit selects the 5000 cap, while any other value above 5000 throws.
		/// </summary>
		public List<CategorizationTrainingItem> GetCategorizationTrainingItems(int selectionId, int maxItems, int maxTextLength)
        {
            if (!(SoContext.CurrentPrincipal?.HasLicense("zenretix.aiplatform") == true
                && SoContext.CurrentPrincipal?.HasLicense("zenretix.aicategorization") == true))
            {
                throw new SoLicenseException("zenretix.aicategorization");
            }

            using (ThreadManager.BeginIgnoreSentry())
            {
                // FirstOrDefault gives 0 when the selection has no row, and the next check turns
                // that into an error.
                ushort ticketTableNumber = (ushort)S.NewSelect<SelectionTableInfo>(selectionId).Records(t => t.TargetTableNumber).Select(r => r.Table.TargetTableNumber[r]).FirstOrDefault(); //ticket expected

                if (ticketTableNumber == 0)
                {
                    throw new SoIllegalOperationException($"Selection id {selectionId} is invalid/nonexistent");
                }

                var dict = QuadaDor.GetCurrent().Dictionary;
                // Selections on any other table are rejected, because the ids read below are used
                // as ticket ids.
                if (ticketTableNumber != dict["ticket"].TableNumber)
                {
                    throw new SoIllegalOperationException($"Selection id {selectionId} targets table {dict[ticketTableNumber].Name} - only selections that target Ticket can be used here");
                }

                if (maxItems == int.MaxValue) maxItems = MaxItems;
                if (maxTextLength == int.MaxValue) maxTextLength = MaxTextLength;

                if (maxItems > MaxItems)
                {
                    throw new SoIllegalOperationException($"{maxItems:N0} is too high for 'maxItems', limit is {MaxItems:N0} to avoid high costs. Use int.MaxValue to request highest allowed value");
                }

                if (maxTextLength > MaxTextLength)
                {
                    throw new SoIllegalOperationException($"{maxTextLength:N0} is too high for 'maxTextLength', limit is {MaxTextLength:N0} to avoid high costs. Use int.MaxValue to request highest allowed value");
                }

                var provider = ArchiveProviderFactory.Create(SelectionTypeManager.GetProviderName(selectionId));
                provider.SetDesiredColumns("ticketId");
                // Requests every entity the provider offers.
                provider.SetDesiredEntities(provider.GetAvailableEntities().Select(e => e.Name).ToArray());

                provider.SetRestriction(new ArchiveRestrictionInfo("selectionId", "=", selectionId.ToString()));
                provider.SetPagingInfo(int.MaxValue, 0); // cant' use "false" directly, then the model is also not initialized (not even defaults), so just send in some stupid values instead

                // Paging is left unlimited above, so Take is what bounds the count. For example,
                // with maxItems 5000 and 12000 rows, only the first 5000 ids are used.
                int[] ticketIds = provider.GetRows(string.Empty).Take(maxItems).Select(r => r.RowKey).ToArray(); //RowKey here is ticketId (but it's required)

                var res = GetTicketAndMessageInformation(maxTextLength, ticketIds);

                return res;
            }
        }

        /// <summary>
        /// Returns null both for an unknown ticket and for a ticket without messages, because the
        /// helper drops both. The body is capped at MaxTextLength.
        /// </summary>
        public CategorizationRequestItem GetCategorizationRequestItem(int ticketId)
        {
            if (!(SoContext.CurrentPrincipal?.HasLicense("zenretix.aiplatform") == true
                && SoContext.CurrentPrincipal?.HasLicense("zenretix.aicategorization") == true))
            {
                throw new SoLicenseException("zenretix.aicategorization");
            }

            var res = GetTicketAndMessageInformation(MaxTextLength, ticketId);

            if (res.Count == 0)
            {
                return null; //Ticket not found
            }

            return res[0];
        }

        /// <summary>
        /// Ticket ids must be distinct, since ToDictionary throws on a duplicate key. Each
        /// surviving ticket yields exactly one item, built from a single message.
        /// </summary>
        private List<CategorizationTrainingItem> GetTicketAndMessageInformation(int maxTextLength, params int[] ticketIds)
        {
            // A value of 0 means that no message has been found yet for that ticket.
            var latestMessagePerTicketId = ticketIds.ToDictionary(id => id, id => 0);

            //Fetch one EjMessageId per ticket
            foreach (var ticketBatch in latestMessagePerTicketId.Keys.ToArray().Batch(1000))
            {
                // Tickets are queried in batches of 1000 ids. Because the rows are sorted by
                // message id, the first record seen for a ticket holds its smallest EjMessageId.
                var messageInfo = S.NewSelect<EjMessageTableInfo>(t => t.TicketId.In(ticketBatch));
                messageInfo.OrderBy.Add(messageInfo.Table.EjMessageId); //order by MessageId takes effect before TOP
                foreach (var messageInfoRecord in messageInfo.Records(t => new[] { t.TicketId, t.EjMessageId }))
                {
                    int ticketId = messageInfo.Table.TicketId[messageInfoRecord];

                    if (latestMessagePerTicketId[ticketId] == 0) //only set for the first one
                    {
                        latestMessagePerTicketId[ticketId] = messageInfo.Table.EjMessageId[messageInfoRecord];
                    }
                }
            }

            //Remove all tickets that returned 0 rows - and those wont be part of the training/validation dataset as a result
            foreach (var ticketIdWithoutMessage in latestMessagePerTicketId.Where(t => t.Value == 0).Select(t => t.Key).ToArray())
            {
                latestMessagePerTicketId.Remove(ticketIdWithoutMessage);
            }

            var res = new List<CategorizationTrainingItem>();

            // After the filter above, each value is one message id per ticket, so every batch
            // loads whole messages by id.
            foreach (var emailBatch in latestMessagePerTicketId.Values.Batch(1000))
            {
                //These are not really batches, we just need to post-process them in memory and the joins are heavy, so use batching to limit memory while doing so
                var emailInfo = S.NewSelect<EjMessageTableInfo>(emailBatch);
                // The inner join to the ticket supplies the category that becomes the expected
                // label.
                var tti = emailInfo.JoinRestriction.AddJoin(emailInfo.Table.TicketId_InnerJoin_Ticket);

                foreach (var emailInfoRecord in emailInfo.Records(t => new ZenreTix.Data.SQL.Argument[] { t.EjMessageId, t.SearchTitle, t.Body, tti.FromAddress, tti.Category, t.Inbox }))
                {
                    // The category comes from the joined ticket, and the subject from the
                    // message's SearchTitle.
                    var item = new CategorizationTrainingItem
                    {
                        ExpectedCategoryId = tti.Category[emailInfoRecord],
                        Subject = emailInfo.Table.SearchTitle[emailInfoRecord],
                        PlainTextBody = CleanAndCut(emailInfo.Table.Body[emailInfoRecord], maxTextLength)
                    };

                    res.Add(item);
                }
            }

            return res;
        }

        /// <summary>
        /// Collapses each run of space, tab, CR or LF into one space and drops leading ones,
        /// stopping once the text goes past maxTextLength. It then cuts back to the last word
        /// break. Example with max 8 and "  Hello   world": building stops at "Hello wor" (9
        /// characters), the break point is 5, and the result is "Hello".
        /// </summary>
        private string CleanAndCut(string text, int maxTextLength)
        {
            StringBuilder b = new StringBuilder(maxTextLength);
            bool lastWasSpace = true; //start out saying that it was - to help strip leading space
            int lastGoodBreakPoint = 0;
            foreach (var c in text)
            {
                // Only these four characters count as whitespace. Any other character is copied as
                // is.
                var isSpace = c == ' ' || c == '\r' || c == '\t' || c == '\n';
                if (!isSpace)
                {
                    b.Append(c);
                }
                else if (!lastWasSpace)
                {
                    b.Append(' ');
                }

                if (isSpace && !lastWasSpace)
                {
                    // This is the index of the single space just appended. Cutting there removes
                    // that space and the partial word after it.
                    lastGoodBreakPoint = b.Length - 1;
                }
                lastWasSpace = isSpace;

                // The loop stops one character past the limit, so a text that ends exactly at the
                // limit is returned uncut.
                if (b.Length > maxTextLength)
                    break;
            }
            // Because leading spaces are never appended, no break can sit at index 0, so 0 means
            // no break was seen. In that case the built text is returned whole.
            if (lastGoodBreakPoint == 0 || b.Length <= maxTextLength)
                return b.ToString().Trim();

            return b.ToString(0, lastGoodBreakPoint).Trim();
        }
    }
}
