using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Plugins;
using Archive = ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends the sale entity to archive lists.
    /// </summary>
    [ArchiveProvider("SimpleSale", 1073741823)]
    public class SimpleSalesProvider :
        TypedQueryProviderBase<ArchiveRow, SimpleSaleExtender>
    {
        public SimpleSalesProvider() :
            base(new ArchiveRowTypeInfo("sale", "[SR_SINGULAR_SALE]", false))
        {
        }

        /// <summary>
        /// Each row links to its sale, for example "nav=sale&amp;sale_id=3".
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The cast relies on SetJoin in the sale extender returning a SaleTableInfo.
            SaleTableInfo tbl = (SaleTableInfo)this.PrimaryTable;

            // Add link hint used by outlook and CRM NET
            row.AddLinkHint("nav=sale&sale_id="
                + reader.GetInt32(tbl.SaleId));
        }
    }
}
