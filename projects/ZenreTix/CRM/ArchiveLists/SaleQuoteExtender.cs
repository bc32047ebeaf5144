/*
 * Joins the quote rows of a sale on matching sale ids. The parent extender must expose a
 * SaleTableInfo, and features must always be given because there is no parameterless constructor.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The quote of a sale.
    /// </summary>
    public class SaleQuoteExtender : QuoteExtenderBase
    {
        public SaleQuoteExtender(Features features) : base(features) { }

        protected override QuoteTableInfo SetJoin()
        {
            QuoteTableInfo quoteTable = TablesInfo.GetQuoteTableInfo();
            SaleTableInfo saleTable = (SaleTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(saleTable.SaleId.Equal(quoteTable.SaleId));
            return quoteTable;
        }
    }
}
