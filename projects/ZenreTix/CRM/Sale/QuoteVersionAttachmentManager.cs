using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Sale
{
    /// <summary>
    /// Keeps the attachment rows of a quote version in step with the default attachments of the
    /// sale type, and maintains those sale type defaults.
    /// </summary>
    public static class QuoteVersionAttachmentManager
    {
        /// <summary>
        /// Adds an attachment row for every default attachment of the sale type that the quote
        /// version does not have yet (with the default's included flag), and returns all the
        /// attachment rows of the version. Existing rows are left as they are.
        /// </summary>
        public static QuoteVersionAttachmentRows CreateOrUpdateQuoteVersionAttachments(int quoteVersionId)
        {
            QuoteVersionAttachmentRows attachmentRows = GetQuoteVersionAttachmentRows(quoteVersionId);

            int saleTypeId = GetSaleTypeId(quoteVersionId);
            if (saleTypeId == 0)
                return attachmentRows;

            foreach (SaleTypeQuoteAttachmentRow defaultRow in GetSaleTypeQuoteAttachmentRows(saleTypeId))
            {
                if (attachmentRows.Find(row => row.DocumentId == defaultRow.DocumentId) != null)
                    continue;

                QuoteVersionAttachmentRow attachmentRow = QuoteVersionAttachmentRow.CreateNew();
                attachmentRow.QuoteVersionId = quoteVersionId;
                attachmentRow.DocumentId = defaultRow.DocumentId;
                attachmentRow.Included = defaultRow.DefaultIncluded;
                attachmentRow.Save();
                attachmentRows.Add(attachmentRow);
            }

            return attachmentRows;
        }

        /// <summary>
        /// Sets whether the document goes with the quote version, creating the attachment row if
        /// there is none; returns the new state.
        /// </summary>
        public static bool IncludeQuoteVersionAttachment(int quoteVersionId, int documentId, bool include)
        {
            QuoteVersionAttachmentRow attachmentRow = new QuoteVersionAttachmentRow.IdxQuoteVersionIdDocumentId(quoteVersionId, documentId).ToQuoteVersionAttachmentRow();
            if (attachmentRow.IsNew)
            {
                attachmentRow.QuoteVersionId = quoteVersionId;
                attachmentRow.DocumentId = documentId;
            }

            attachmentRow.Included = include ? (short)1 : (short)0;
            attachmentRow.Save();
            return attachmentRow.Included != 0;
        }

        /// <summary>
        /// Flips the default included flag of a sale type attachment between 0 and 1, saves, and
        /// returns the new state.
        /// </summary>
        public static bool ToggleSaleTypeQuoteAttachmentDefaultIncluded(int id)
        {
            SaleTypeQuoteAttachmentRow saleTypeQuoteAttachmentRow = new SaleTypeQuoteAttachmentRow.IdxSaleTypeQuoteAttachmentId(id).ToSaleTypeQuoteAttachmentRow();

            saleTypeQuoteAttachmentRow.DefaultIncluded = saleTypeQuoteAttachmentRow.DefaultIncluded == 0 ? (short)1 : (short)0;
            saleTypeQuoteAttachmentRow.Save();
            return saleTypeQuoteAttachmentRow.DefaultIncluded != 0;
        }

        /// <summary>
        /// Adds the document as a default attachment of the sale type (included by default) and
        /// returns the id of the new row; if the document is there already, that row's id is
        /// returned.
        /// </summary>
        public static int AddSaleTypeQuoteAttachment(int saleTypeId, int documentId)
        {
            SaleTypeQuoteAttachmentRow existingRow = GetSaleTypeQuoteAttachmentRows(saleTypeId).FirstOrDefault(row => row.DocumentId == documentId);
            if (existingRow != null)
                return existingRow.SaleTypeQuoteAttachmentId;

            SaleTypeQuoteAttachmentRow saleTypeQuoteAttachmentRow = SaleTypeQuoteAttachmentRow.CreateNew();
            saleTypeQuoteAttachmentRow.SaleTypeId = saleTypeId;
            saleTypeQuoteAttachmentRow.DocumentId = documentId;
            saleTypeQuoteAttachmentRow.DefaultIncluded = 1;
            saleTypeQuoteAttachmentRow.Save();
            return saleTypeQuoteAttachmentRow.SaleTypeQuoteAttachmentId;
        }

        /// <summary>
        /// Deletes a default attachment of a sale type.
        /// </summary>
        public static void DeleteSaleTypeQuoteAttachment(int id)
        {
            SaleTypeQuoteAttachmentRow saleTypeQuoteAttachmentRow = new SaleTypeQuoteAttachmentRow.IdxSaleTypeQuoteAttachmentId(id).ToSaleTypeQuoteAttachmentRow();
            if (!saleTypeQuoteAttachmentRow.IsNew)
                saleTypeQuoteAttachmentRow.Delete();
        }

        private static QuoteVersionAttachmentRows GetQuoteVersionAttachmentRows(int quoteVersionId)
        {
            QuoteVersionAttachmentRows.CustomSearch cs = new QuoteVersionAttachmentRows.CustomSearch();
            cs.RestrictionAnd(cs.TableInfo.QuoteVersionId.Equal(S.Parameter(quoteVersionId)));

            return QuoteVersionAttachmentRows.GetFromCustomSearch(cs);
        }

        private static SaleTypeQuoteAttachmentRow[] GetSaleTypeQuoteAttachmentRows(int saleTypeId)
        {
            SaleTypeQuoteAttachmentRows.CustomSearch cs = new SaleTypeQuoteAttachmentRows.CustomSearch();
            cs.RestrictionAnd(cs.TableInfo.SaleTypeId.Equal(S.Parameter(saleTypeId)));

            return cs.ToSaleTypeQuoteAttachmentRows().ToArray();
        }

        /// <summary>
        /// The sale type of the sale the quote version belongs to; 0 when the chain is broken.
        /// </summary>
        private static int GetSaleTypeId(int quoteVersionId)
        {
            QuoteVersionRow quoteVersionRow = QuoteVersionRow.GetFromIdxQuoteVersionId(quoteVersionId);
            if (quoteVersionRow.IsNew || quoteVersionRow.QuoteId == 0)
                return 0;

            QuoteRow quoteRow = QuoteRow.GetFromIdxQuoteId(quoteVersionRow.QuoteId);
            if (quoteRow.IsNew || quoteRow.SaleId == 0)
                return 0;

            SaleRow saleRow = SaleRow.GetFromIdxSaleId(quoteRow.SaleId);
            return saleRow.IsNew ? 0 : saleRow.SaleTypeId;
        }
    }
}
