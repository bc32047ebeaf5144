/*
 * Adds quote lines under a quote alternative list by joining each line to its alternative's id.
 * The base helper picks the join kind, and the features pass straight through to the base class.
 */
using System.Linq;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Class for navigating Quote Lines from Quote Alternatives
    /// </summary>
    public class QuoteAlternativeQuoteLineExtender : QuoteLineExtenderBase
    {
        public QuoteAlternativeQuoteLineExtender(Features features) : base(features)
        {
        }

        protected override QuoteLineTableInfo SetJoin()
        {
            QuoteLineTableInfo quoteLineTableInfo = TablesInfo.GetQuoteLineTableInfo();

            QuoteAlternativeTableInfo quoteAlternativeTableInfo = (QuoteAlternativeTableInfo)(Parent.TableToExtend);
            // If the parent does not extend the quote alternative table, this cast throws an
            // InvalidCastException.
            SetLeftOuterOrInnerJoin(quoteAlternativeTableInfo.QuoteAlternativeId.Equal(quoteLineTableInfo.QuoteAlternativeId));

            return quoteLineTableInfo;
        }
    }
}
