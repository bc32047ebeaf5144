/*
 * Lists legal bases from the database for the provider registered as "legalbase", reading id,
 * name, rank, tooltip and key from rows not marked deleted. The table description is fixed in the
 * constructor because the field is readonly, which is why Init has nothing to do. Searches filter
 * by name prefix and sort by rank and then by id. The caller can ask for an extra "use default"
 * entry ahead of the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.SoCommon.Translation;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("legalbase")]
    public class LegalBaseListProvider : AnyTableListProviderBase
    {
        public const String ProviderName = "legalbase";

        public LegalBaseListProvider()
        {
            tableInfo = TablesInfo.GetLegalBaseTableInfo();
        }

        protected override void Init()
        {   
        }

        protected override Select GetMainQuery()
        {   
            var sql = S.NewSelect();
            sql.ReturnFields.Add(tableInfo.LegalBaseId, tableInfo.Name, tableInfo.Rank, tableInfo.Tooltip, tableInfo.Key);
            sql.RestrictionAnd(tableInfo.Deleted.Equal(0));
            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {   
            // A search made only of spaces adds no filter, but any other search is used untrimmed
            // as a prefix: "Con" matches names that start with "Con".
            if (searchValue != null && searchValue.Trim() != String.Empty)
                sql.RestrictionAnd(tableInfo.Name.Like(S.Parameter(searchValue + "%")));

            // The ordering is added even when there is no search text, so rows with equal rank
            // fall back to ascending id.
            sql.OrderBy.Add(tableInfo.Rank, OrderBySortType.Ascending);
            sql.OrderBy.Add(tableInfo.LegalBaseId, OrderBySortType.Ascending);
        }

        protected override ISoListItem OnRead(SoDataReader reader, Int16 lastRank)
        {
            Int32 id = reader.GetInt32(tableInfo.LegalBaseId);
            String name = reader.GetString(tableInfo.Name);
            Int16 rank = reader.GetInt16(tableInfo.Rank);
            String tip = reader.GetString(tableInfo.Tooltip);
            String key = reader.GetString(tableInfo.Key);

            // The stored rank becomes the item's rank, instead of counting on from lastRank, and
            // the key goes in the sixth argument.
            return new SoListItem(id, name, tip, rank, false, key, 0, String.Empty, String.Empty, String.Empty, "");
        }

        protected override void ExecuteQuery(Select sql, List<ISoListItem> resultCollection)
        {
            if (AdditionalInfo.Contains("addUseDefault"))
            {
                // The extra entry has id -1 and rank 0. It is added before the base query fills
                // the collection.
                SoListItem deleteLink = new SoListItem(-1, "[SR_DASHBOARD_USEDEFAULT]", String.Empty, 0, false, String.Empty, 0, String.Empty, String.Empty, String.Empty, "");
                resultCollection.Add(deleteLink);
            }
            base.ExecuteQuery(sql, resultCollection);
        }

        protected override TableInfo TableInfo
        {
            get { return tableInfo; }
        }

        private readonly LegalBaseTableInfo tableInfo;

        public override HistoryInfo HistoryInfo
        {
            get
            {
                return new HistoryInfo(LegalBaseListProvider.ProviderName, "LegalBase", 0);
            }
        }
    }
}
