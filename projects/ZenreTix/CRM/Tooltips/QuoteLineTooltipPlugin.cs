/*
 * Builds a quote line tooltip from a quote line id. One query reads the quote line row, and a
 * QuoteManager built from the same id decides whether an image hint leads the lines. The remaining
 * lines are quantity, code, name, description, unit cost and total price, joined by
 * Environment.NewLine.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:QuoteLineTooltip", new string[] {"quoteLine_id"})]
    public class QuoteLineTooltipPlugin : TooltipPluginBase
    {
        public const string QuoteLineKey = "quoteLine_id";

        protected override string InnerGetTooltip()
        {
            int num;
            // A missing hint or an id of 0 gives an empty tooltip; a query with no matching row
            // does too.
            if (TryGetIntHint(QuoteLineKey, out num) && (num != 0))
            {
                QuoteLineTableInfo quoteLineTableInfo = TablesInfo.GetQuoteLineTableInfo();
                Select select = S.NewSelect("quoteLine tooltip");
                select.ReturnFields.Add(quoteLineTableInfo);
                select.Restriction = quoteLineTableInfo.QuoteLineId.Equal(S.Parameter(num));

                using(QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(select))
                {
                    if (queryExecutionHelper.Reader.Read())
                    {
                        QuoteLineRow row = QuoteLineRow.GetFromReader(queryExecutionHelper.Reader, quoteLineTableInfo);
                        ParameterBuilder builder = new ParameterBuilder(Environment.NewLine);
                        QuoteManager quote = QuoteManager.FromQuoteLineId(num);
                        // The image line appears only when a quote exists and its manager reports
                        // the "iproductprovider_provide_picture" capability.
                        if (quote.HasQuote && quote.CanProvideCapability("iproductprovider_provide_picture"))
                        {
                            builder.Add(MakeImageHint(QuoteLineKey, num));
                        }

                        // Only the quantity is labelled. Unit cost and total price follow as bare
                        // culture-encoded numbers.
                        builder.Add("[SR_QUOTE_QUOTELINE_QUANTITY]: " + CultureDataFormatter.EncodeDouble(row.Quantity));
                        builder.Add(row.Code);
                        builder.Add(row.Name);
                        builder.Add(row.Description);
                        builder.Add(CultureDataFormatter.EncodeDouble(row.UnitCost));
                        builder.Add(CultureDataFormatter.EncodeDouble(row.TotalPrice));
                        return builder.ToString();
                    }
                }
            }
            return string.Empty;
        }
    }
}
