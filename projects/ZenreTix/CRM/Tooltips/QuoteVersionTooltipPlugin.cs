/*
 * Builds a quote version tooltip with three lines: the description, a state text derived from the
 * state and archived state, and the approved text.
 */
using ZenreTix.CRM.Rows;
using System;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:QuoteVersionTooltip", new string[] {"quoteVersion_id"})]
    public class QuoteVersionTooltipPlugin : TooltipPluginBase
    {
        public const string QuoteVersionKey = "quoteVersion_id";

        protected override string InnerGetTooltip()
        {
            int num;
            if (TryGetIntHint(QuoteVersionKey, out num) && (num != 0))
            {
                QuoteVersionRow fromIdxQuoteVersionId = QuoteVersionRow.GetFromIdxQuoteVersionId(num);
                string quoteVersionStateText = QuoteUtility.GetQuoteVersionStateText(fromIdxQuoteVersionId.State, fromIdxQuoteVersionId.ArchivedState);
                // Format joins the three values with Environment.NewLine.
                return Util.ParameterBuilder.Format(Environment.NewLine, fromIdxQuoteVersionId.Description, quoteVersionStateText, fromIdxQuoteVersionId.ApprovedText);
            }
            return string.Empty;
        }
    }
}
