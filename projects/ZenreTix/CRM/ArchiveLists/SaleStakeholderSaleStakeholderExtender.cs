using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The SaleStakeholderExtenderBase whose sale stakeholder table is the base table of the query (no join).
    /// </summary>
    public class SaleStakeholderSaleStakeholderExtender : SaleStakeholderExtenderBase
    {
        protected override SaleStakeholderTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return TablesInfo.GetSaleStakeholderTableInfo();
        }
    }
}
