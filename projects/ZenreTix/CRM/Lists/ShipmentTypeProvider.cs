/*
 * Lists shipment types from the database: GetMainQuery selects id, name, rank and tooltip of rows
 * whose deleted flag is 0, SetSearchRestriction narrows that query to names starting with the
 * search text and orders it, and OnRead maps each result row to a list item.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Provides a list of the shipment types that are not deleted.
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class ShipmentTypeProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "ShipmentType";

        /// <summary>
        /// Column metadata shared by the query, search and reader methods, so all three refer to
        /// the same table and columns.
        /// </summary>
        private ShipmentTypeTableInfo tableInfo = TablesInfo.GetShipmentTypeTableInfo();

        public ShipmentTypeProvider() { }

        protected override void Init() { }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();

            sql.ReturnFields.Add(tableInfo.ShipmentTypeId, tableInfo.Name, tableInfo.Rank, tableInfo.Tooltip);

            sql.RestrictionAnd(tableInfo.Deleted.Equal(0));

            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            if (searchValue != null && searchValue.Trim() != string.Empty)
            {
                // Appending % makes a prefix match, so "Let" finds "Letter" but not "Newsletter";
                // the text goes in as a parameter rather than as SQL text.
                sql.RestrictionAnd(tableInfo.Name.Like(S.Parameter(searchValue + "%")));
            }

            // Ordering is added even without search text; items with equal rank fall back to
            // ascending id.
            sql.OrderBy.Add(tableInfo.Rank, OrderBySortType.Ascending);
            sql.OrderBy.Add(tableInfo.ShipmentTypeId, OrderBySortType.Ascending);
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            int key = reader.GetInt32(tableInfo.ShipmentTypeId);
            string text = reader.GetString(tableInfo.Name);
            short rank = reader.GetInt16(tableInfo.Rank);
            string tooltip = reader.GetString(tableInfo.Tooltip);

            // Key, name, tooltip and rank come from the row; the remaining fields get fixed empty
            // or zero values.
            return new SoListItem(key, text, tooltip, rank, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, "");
        }

        protected override TableInfo TableInfo
        {
            get { return tableInfo; }
        }

        public override HistoryInfo HistoryInfo
        {
            get { return new HistoryInfo(ProviderName, "ConsentPurpose", 0); }
        }
    }
}
