/*
 * Extends quote line rows with their quote alternative through an inner join, so lines with no
 * matching alternative drop out. It nests a quote version provider under the alternative with the
 * prefix version.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class QuoteLineQuoteAlternativeExtender : QuoteAlternativeExtenderBase
    {
        public QuoteLineQuoteAlternativeExtender(QuoteExtenderBase.Features features)
            : base(features)
        {
            SetIconHint("Quote");
            // The version provider receives the same features this extender was given.
            AddAndInitializeExtensionProvider(new QuoteAlternativeQuoteVersionExtender(features), "version", string.Empty);
        }

        protected override QuoteAlternativeTableInfo SetJoin()
        {
            QuoteAlternativeTableInfo quoteAlternativeTableInfo = TablesInfo.GetQuoteAlternativeTableInfo();

            // The parent must extend the quote line table for this cast to succeed.
            QuoteLineTableInfo quoteLineTableInfo = (QuoteLineTableInfo)(Parent.TableToExtend);
            RootQuery.Query.JoinRestriction.InnerJoin(quoteLineTableInfo.QuoteAlternativeId.Equal(quoteAlternativeTableInfo.QuoteAlternativeId));

            return quoteAlternativeTableInfo;
        }
    }
}
