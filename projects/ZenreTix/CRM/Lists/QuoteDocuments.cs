/*
 * Lists the documents that can be linked to one quote. Starting from the quote row, the query
 * joins its sale, that sale's appointments, and the documents on those appointments. It also joins
 * optional document text and keeps only appointments whose template is a main quote document. Init
 * must succeed first, because it reads the QuoteId that GetMainQuery filters on. GetMainQuery
 * stores the table infos that SetSearchRestriction, OnRead and TableInfo then depend on. OnRead
 * marks the document the quote currently points to with the "current" style hint.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.DbExpression.Entities;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("QuoteDocuments")]
    [MDOAdditionalInfo("QuoteId", "Quote to get documents for.", 123)]
    public class QuoteDocuments : AnyTableListProviderBase
    {
        public const string ProviderName = "QuoteDocuments";

        /// <summary>
        /// Quote id taken from AdditionalInfo in Init; never zero after Init returns.
        /// </summary>
        private int                     _quoteId;
        /// <summary>
        /// Set in GetMainQuery and stays null until then; OnRead, the search restriction and
        /// TableInfo all read it.
        /// </summary>
        private DocumentTableInfo       _docInfo;
        private TextTableInfo           _textInfo;
        /// <summary>
        /// The quote table from the main query, kept so OnRead can read the quote's own DocumentId.
        /// </summary>
        private QuoteTableInfo          _quoteInfo;

        protected override void Init()
        {
            // Get the quote id
            _quoteId = CollectionOps.GetNamedIntValue(AdditionalInfo, "QuoteId", 0);
            // A missing or unparsable QuoteId also gives 0 through the default, so both cases
            // throw with the raw AdditionalInfo in the message.
            if (_quoteId == 0)
            {
                throw new ZenreTix.Exceptions.SoIllegalOperationException("QuoteDocuments requires QuoteId=<nonzero value> in AdditionalInfo, got " + AdditionalInfo); //$NON-NLS$
            }
        }

        protected override Select GetMainQuery()
        {
            var sql = S.NewSelect<QuoteTableInfo>(t => t.QuoteId.Equal(_quoteId));

            var sale = sql.JoinRestriction.AddJoin<SaleTableInfo>(sql.Table.SaleId_InnerJoin_Sale);
            var app = sql.JoinRestriction.AddJoin<AppointmentTableInfo>(sale.LeftOuterJoin_Appointment_SaleId);
            _docInfo = sql.JoinRestriction.AddJoin<DocumentTableInfo>(app.DocumentId_InnerJoin_Document);
            _textInfo = TablesInfo.GetTextTableInfo();
            // Text is left-joined, so documents without a text row still appear; OnRead then falls
            // back to the header for the tooltip.
            sql.JoinRestriction.LeftOuterJoin(_docInfo.TextId.Equal(_textInfo.TextId));

            // pick out only quote-documents
            var docTmpl = TablesInfo.GetDocTmplTableInfo();
            sql.JoinRestriction.InnerJoin(app.TaskIdx.Equal(docTmpl.DocTmplId));
            // The restriction is ANDed with the quote-id restriction set when the select was
            // created.
            sql.RestrictionAnd(docTmpl.QuoteDocType.Equal(DocTmplQuoteType.MainDocument));

            sql.OrderBy.Add(_docInfo.Header);
            // The quote's own DocumentId is returned alongside the document's, so OnRead can
            // compare the two per row.
            sql.ReturnFields.Add(_docInfo.DocumentId, _docInfo.Header, _textInfo.Text, sql.Table.DocumentId);
            _quoteInfo = sql.Table;

            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // Blank or whitespace-only searches add no filter, and "abc" becomes Header LIKE
            // "%abc%".
            if (!string.IsNullOrWhiteSpace(searchValue))
                sql.RestrictionAnd(_docInfo.Header.Like("%" + searchValue + "%"));
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            // We need to find the document currently linked to the quote, so that we
            // can default to that document in the drop-down list.
            // This assumes that the currently-linked document also exists in the list
            // of available documents, which is not always true.
            var ret = new SoListItem()
            {
                Id = _docInfo.DocumentId[reader],
                Name = _docInfo.Header[reader],
                Tooltip = string.IsNullOrWhiteSpace(_textInfo.Text[reader]) ? _docInfo.Header[reader] : _textInfo.Text[reader],
                StyleHint = _docInfo.DocumentId[reader] == _quoteInfo.DocumentId[reader] ? "current" : string.Empty,
                Rank = (short)(lastRank + 1),
                Deleted = false,
                IconHint = "Document"
            };
            // Each item's rank is one above the previous, e.g. lastRank 4 gives rank 5.
            return ret;
        }

        protected override TableInfo TableInfo
        {
            // Returns null if read before GetMainQuery has run.
            get { return _docInfo; }
        }
    }
}
