/*
 * Joins a sale's publish row on two conditions: the sale id as record id and the sale table's
 * number as table number, because publish rows of other tables can carry the same record id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class SalePublishExtender : PublishExtenderBase
    {
        public SalePublishExtender() { SetIconHint("Sale"); }

        protected override PublishTableInfo SetJoin()
        {
            PublishTableInfo publish = TablesInfo.GetPublishTableInfo();
            SaleTableInfo sale = Parent.TableToExtend as SaleTableInfo;
            SetLeftOuterOrInnerJoin(sale.SaleId.Equal(publish.RecordId), publish.TableNumber.Equal(S.Parameter(sale.Definition.TableNumber)));
            return publish;
        }
    }
}
