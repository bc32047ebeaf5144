/*
 * Extends a quote list with each quote's active version through a left outer join, so quotes
 * without an active version keep their row with null version fields.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class QuoteQuoteVersionExtender : QuoteVersionExtenderBase
    {
        public QuoteQuoteVersionExtender(QuoteExtenderBase.Features features) : base(features)
        {
            var currentPrincipal = SoContext.CurrentPrincipal;
            // With a null principal, or one without the zenretix.quote license, no alternative
            // provider is added. Otherwise the version's alternatives appear under the prefix
            // alternative.
            if (currentPrincipal?.HasLicense("zenretix.quote") ?? false)
            {
                AddAndInitializeExtensionProvider(new QuoteVersionQuoteAlternativeExtender(features), "alternative", "");
            }
        }

        protected override QuoteVersionTableInfo SetJoin()
        {
            QuoteVersionTableInfo quoteVersionTableInfo = TablesInfo.GetQuoteVersionTableInfo();

            QuoteTableInfo quoteTable = (QuoteTableInfo)(Parent.TableToExtend);
            RootQuery.Query.JoinRestriction.LeftOuterJoin(quoteTable.ActiveQuoteVersionId.Equal(quoteVersionTableInfo.QuoteVersionId));

            return quoteVersionTableInfo;
        }
    }
}
