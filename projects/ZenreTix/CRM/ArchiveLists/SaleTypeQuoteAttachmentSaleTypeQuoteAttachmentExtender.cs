using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The SaleTypeQuoteAttachmentExtenderBase whose sale type quote attachment table is the base table of the query (no join).
    /// </summary>
    public class SaleTypeQuoteAttachmentSaleTypeQuoteAttachmentExtender : SaleTypeQuoteAttachmentExtenderBase
    {
        protected override SaleTypeQuoteAttachmentTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return TablesInfo.GetSaleTypeQuoteAttachmentTableInfo();
        }
    }
}
