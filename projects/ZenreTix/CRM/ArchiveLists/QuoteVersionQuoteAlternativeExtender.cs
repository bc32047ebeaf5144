/*
 * Extends a quote version list with its likely quote alternative, joined on
 * LikelyQuoteAlternativeId, and nests that alternative's quote lines under the prefix quoteline.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class QuoteVersionQuoteAlternativeExtender : QuoteAlternativeExtenderBase
    {
        public QuoteVersionQuoteAlternativeExtender(QuoteExtenderBase.Features features)
            : base(features)
        {
            // The quote line provider always gets Selection, DynamicSelection and Find together,
            // regardless of the features this extender received.
            AddAndInitializeExtensionProvider(new QuoteAlternativeQuoteLineExtender(QuoteLineExtenderBase.Features.Selection | QuoteLineExtenderBase.Features.DynamicSelection | QuoteLineExtenderBase.Features.Find), "quoteline", "");
        }

        protected override QuoteAlternativeTableInfo SetJoin()
        {
            QuoteAlternativeTableInfo quoteAlternativeTableInfo = TablesInfo.GetQuoteAlternativeTableInfo();

            // The parent must extend the quote version table for this cast to succeed.
            QuoteVersionTableInfo quoteVersionTableInfo = (QuoteVersionTableInfo)(Parent.TableToExtend);
            SetLeftOuterOrInnerJoin(quoteVersionTableInfo.LikelyQuoteAlternativeId.Equal(quoteAlternativeTableInfo.QuoteAlternativeId));

            return quoteAlternativeTableInfo;
        }
    }
}
