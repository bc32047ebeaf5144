/*
 * Lists every shipment type from its table, ordered by rank. Deleted types are not filtered out;
 * they are returned with a deleted flag set.
 */
using ZenreTix.Contracts.Plugins;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Dal;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class MailingSubscriptionTypeProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "MailingSubscriptionType";

        private readonly ShipmentTypeTableInfo _tableInfo = ZenreTix.Data.TablesInfo.GetShipmentTypeTableInfo();

        protected override TableInfo TableInfo => _tableInfo;

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();
            // Deleted is selected only so that MakeListItem can flag the item, because the query
            // has no restriction on it.
            sql.ReturnFields.Add(_tableInfo.ShipmentTypeId, _tableInfo.Name, _tableInfo.Tooltip, _tableInfo.Rank, _tableInfo.Deleted);
            sql.OrderBy.Add(_tableInfo.Rank);
            return sql;
        }

        protected override void Init()
        {
        }

        protected override ISoListItem OnRead(ZenreTix.Data.SoDataReader reader, short lastRank)
        {
            return MakeListItem(_tableInfo.ShipmentTypeId[reader],
                                _tableInfo.Name[reader],
                                _tableInfo.Tooltip[reader],
                                _tableInfo.Rank[reader],
                                _tableInfo.Deleted[reader]);
        }
        /// <summary>
        /// Search is ignored, so a search value never narrows this list.
        /// </summary>
        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
        }

        private ISoListItem MakeListItem(int id, string name, string tooltip, int rank, short deleted)
        {
            // The rank is narrowed to short, and the item type string is the provider name.
            return new SoListItem(id, name, tooltip, (short)rank, deleted != 0, ProviderName, 0, string.Empty, string.Empty, string.Empty, string.Empty);
        }
    }
}
