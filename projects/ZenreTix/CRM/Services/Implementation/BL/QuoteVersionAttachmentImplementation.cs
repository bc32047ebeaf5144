/*
 * Manages which documents are attached to a quote version, and the sale-type defaults they start
 * from. Most methods pass straight through to QuoteVersionAttachmentManager.
 * CreateOrUpdateQuoteVersionAttachments maps the manager's rows to carriers, and
 * ToggleQuoteVersionAttachmentIncluded edits the attachment row itself.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data.SQL;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class QuoteVersionAttachmentImplementation
    {
        public static QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(int quoteVersionId)
        {
            return (from row in QuoteVersionAttachmentManager.CreateOrUpdateQuoteVersionAttachments(quoteVersionId).ToArray()
                    select new QuoteVersionAttachment
                    {
                        // Included becomes true for any non-zero stored flag.
                        DocumentId = row.DocumentId,
                        Included = row.Included != 0
                    }).ToArray<QuoteVersionAttachment>();
        }

        public static bool IncludeQuoteVersionAttachment(int quoteVersionId, int documentId, bool include)
        {
            return QuoteVersionAttachmentManager.IncludeQuoteVersionAttachment(quoteVersionId, documentId, include);
        }

        public static bool ToggleSaleTypeQuoteAttachmentDefaultIncluded(int id)
        {
            return QuoteVersionAttachmentManager.ToggleSaleTypeQuoteAttachmentDefaultIncluded(id);
        }

        public static int AddSaleTypeQuoteAttachment(int saleTypeId, int documentId)
        {
            return QuoteVersionAttachmentManager.AddSaleTypeQuoteAttachment(saleTypeId, documentId);
        }

        public static void DeleteSaleTypeQuoteAttachment(int id)
        {
            QuoteVersionAttachmentManager.DeleteSaleTypeQuoteAttachment(id);
        }

        public static bool ToggleQuoteVersionAttachmentIncluded(int id)
        {
            QuoteVersionAttachmentRow quoteVersionAttachmentRow = QuoteVersionAttachmentRow.GetFromIdxQuoteVersionAttachmentId(id);

            // Flips the stored flag: 0 becomes 1 and any other value becomes 0, so 1 becomes 0.
            // The returned bool is read from the row after it is saved.
            quoteVersionAttachmentRow.Included = quoteVersionAttachmentRow.Included == 0 ? (short)1 : (short)0;
            quoteVersionAttachmentRow.Save();
            return quoteVersionAttachmentRow.Included != 0;
        }
    }
}
