using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Linq;

namespace ZenreTix.CRM.Sale
{
    /// <summary>
    /// A help class for fetching the internal ERP key attached to a CRM record.
    /// If the CRM record does not have an associated ERP key, a null value will be returned.
    /// </summary>
    public static class ErpSyncKeyFetcher
    {
        /// <summary>
        /// Method that fetches the internal ERP key string of a CRM record, null if the CRM record is not attached to any ERP key.
        /// </summary>
        /// <param name="crmTable">The CRM table.</param>
        /// <param name="crmKey">The CRM key.</param>
        /// <param name="erpConnectionId">The Id of the ERP connection for which the ERP key is attached to.</param>
        /// <returns>The string corresponding to the ERP sync key. null if nothing is retrieved from the DB.</returns>
        public static string GetErpKey(SoTable crmTable, int crmKey, int erpConnectionId)
        {
            // A null table, a zero key or a zero connection id is treated as "no key" and returns
            // null without going to the database.
            if (crmTable == null || crmKey == 0 || erpConnectionId == 0)
            {
                return null;
            }

            // These two values are never used later in this method.
            ErpConnectionActorTypeTableInfo erpConnectionActorType = TablesInfo.GetErpConnectionActorTypeTableInfo();
            ErpExternalKeyTableInfo erpExternalKeyTableInfo = TablesInfo.GetErpExternalKeyTableInfo();

            var externalKeySelect = S.NewSelect<ErpExternalKeyTableInfo>();
            // Inner joins drop any external key row whose connection or internal key row is
            // missing.
            var ErpConnectionSubQuery = externalKeySelect.JoinRestriction.AddJoin<ErpConnectionTableInfo>(externalKeySelect.Table.ErpConnectionId_InnerJoin_ErpConnection);
            var ErpInternalKeySubquery = externalKeySelect.JoinRestriction.AddJoin<ErpInternalKeyTableInfo>(externalKeySelect.Table.ErpInternalKeyId_InnerJoin_ErpInternalKey);

            // Only active connections count, so a key under an inactive connection gives null. The
            // internal key must point at this exact table number and record id.
            externalKeySelect.Restriction = ErpConnectionSubQuery.Active.IsTrue()
                .And(ErpInternalKeySubquery.TableId.Equal(crmTable.TableNumber))
                .And(ErpInternalKeySubquery.RecordId.Equal(crmKey))
                .And(externalKeySelect.Table.ErpConnectionId.Equal(erpConnectionId));

            // Only the ErpKey column is fetched.
            var erpKeysQuery = externalKeySelect.Records(t => t.ErpKey);

            // If several rows match, only the first is returned, and the query sets no order for
            // which one that is. No row at all gives null.
            return erpKeysQuery.Select(r => r.Table.ErpKey[r]).FirstOrDefault();
        }
    }
}
