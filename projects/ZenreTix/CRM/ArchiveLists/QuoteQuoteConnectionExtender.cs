/*
 * Extends a quote list with its quote connection, joined on the quote's QuoteConnectionId, and
 * marks rows with the Quote icon hint.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public class QuoteQuoteConnectionExtender : QuoteConnectionExtenderBase
    {
        private ZenreTix.CRM.Data.QuoteConnectionTableInfo _primaryTable = TablesInfo.GetQuoteConnectionTableInfo();

        public QuoteQuoteConnectionExtender()
        {
            SetIconHint("Quote");
        }

        protected override ZenreTix.CRM.Data.QuoteConnectionTableInfo SetJoin()
        {
            var quoteConnectionTableInfo = TablesInfo.GetQuoteConnectionTableInfo();
            // The parent must extend the quote table for this cast to succeed, and the join is
            // built on a table info fetched here.
            var quoteTableInfo = (ZenreTix.CRM.Data.QuoteTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(quoteTableInfo.QuoteConnectionId.Equal(quoteConnectionTableInfo.QuoteConnectionId));

            return quoteConnectionTableInfo;
        }
    }
}
