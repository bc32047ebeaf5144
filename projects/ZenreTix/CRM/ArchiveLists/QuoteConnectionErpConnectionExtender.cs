/*
 * Extends a quote connection list with its ERP connection, joined on ErpConnectionId. The class is
 * sealed and adds no features or providers of its own.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public sealed class QuoteConnectionErpConnectionExtender : ErpConnectionExtenderBase
    {
        protected override ZenreTix.CRM.Data.ErpConnectionTableInfo SetJoin()
        {
            ZenreTix.CRM.Data.ErpConnectionTableInfo erpConnectionTable = TablesInfo.GetErpConnectionTableInfo();

            // The parent must extend the quote connection table, because this value is
            // dereferenced on the next line.
            ZenreTix.CRM.Data.QuoteConnectionTableInfo quoteConnectionTable = Parent.TableToExtend as ZenreTix.CRM.Data.QuoteConnectionTableInfo;
            SetLeftOuterOrInnerJoin(quoteConnectionTable.ErpConnectionId.Equal(erpConnectionTable.ErpConnectionId));

            return erpConnectionTable;
        }
    }
}
