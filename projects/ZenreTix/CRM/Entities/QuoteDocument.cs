using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Links quote main documents to their quote.
    /// </summary>
    public static class QuoteDocument
    {
        /// <summary>
        /// When the saved document is a quote main document (its appointment carries a sale with a quote, and its
        /// template is of the quote type MainDocument), it becomes the quote's document, unless the quote already has one.
        /// This is the same document the QuoteDocuments list offers first.
        /// </summary>
        public static async Task LinkMainDocumentAsync(int documentId, CancellationToken cancellationToken = default)
        {
            if (documentId <= 0)
                return;

            QuoteTableInfo quoteInfo = TablesInfo.GetQuoteTableInfo();
            AppointmentTableInfo appInfo = TablesInfo.GetAppointmentTableInfo();
            DocTmplTableInfo docTmpl = TablesInfo.GetDocTmplTableInfo();

            Select s = S.NewSelect("LinkMainDocument");
            s.ReturnFields.Add(quoteInfo.QuoteId);
            s.JoinRestriction.InnerJoin(quoteInfo.SaleId.Equal(appInfo.SaleId));
            s.JoinRestriction.InnerJoin(appInfo.TaskIdx.Equal(docTmpl.DocTmplId));
            s.RestrictionAnd(appInfo.DocumentId.Equal(S.Parameter(documentId)));
            s.RestrictionAnd(appInfo.SaleId.UnEqual(S.Parameter(0)));
            s.RestrictionAnd(docTmpl.QuoteDocType.Equal(DocTmplQuoteType.MainDocument));
            s.RestrictionAnd(quoteInfo.DocumentId.Equal(S.Parameter(0)));

            List<int> quoteIds = new List<int>();
            using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(s, cancellationToken: cancellationToken))
            {
                while (await qeh.Reader.ReadAsync(cancellationToken))
                {
                    quoteIds.Add(qeh.Reader.GetInt32(quoteInfo.QuoteId));
                }
            }

            foreach (int quoteId in quoteIds)
            {
                QuoteRow quote = await QuoteRow.GetFromIdxQuoteIdAsync(quoteId, cancellationToken);
                if (!quote.IsNew && quote.DocumentId == 0)
                {
                    quote.DocumentId = documentId;
                    await quote.SaveAsync();
                }
            }
        }
    }
}
