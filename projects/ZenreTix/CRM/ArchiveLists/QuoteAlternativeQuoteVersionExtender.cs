using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Adds the quote version of a quote alternative.
    /// </summary>
    public class QuoteAlternativeQuoteVersionExtender : QuoteVersionExtenderBase
    {
        public QuoteAlternativeQuoteVersionExtender(QuoteExtenderBase.Features features) : base(features)
        {
        }

        protected override QuoteVersionTableInfo SetJoin()
        {
            QuoteVersionTableInfo quoteVersionTableInfo = TablesInfo.GetQuoteVersionTableInfo();

            QuoteAlternativeTableInfo quoteAlternativeTableInfo = (QuoteAlternativeTableInfo)(Parent.TableToExtend);
            // Every alternative belongs to a version, so an inner join drops nothing.
            RootQuery.Query.JoinRestriction.InnerJoin(quoteAlternativeTableInfo.QuoteVersionId.Equal(quoteVersionTableInfo.QuoteVersionId));

            return quoteVersionTableInfo;
        }
    }
}
