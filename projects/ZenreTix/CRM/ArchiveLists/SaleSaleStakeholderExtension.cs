/*
 * Joins sale stakeholder rows onto the sale archive list by sale id. The parent extender's table
 * must be a SaleTableInfo, or the cast in SetJoin throws.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The stakeholders of a sale.
    /// </summary>
    public class SaleSaleStakeholderExtension : SaleStakeholderExtenderBase
    {
        protected override SaleStakeholderTableInfo SetJoin()
        {
            SaleStakeholderTableInfo stakeholderTable = TablesInfo.GetSaleStakeholderTableInfo();
            SaleTableInfo saleTable = (SaleTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(saleTable.SaleId.Equal(stakeholderTable.SaleId));
            return stakeholderTable;
        }
    }
}
