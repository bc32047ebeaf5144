/*
 * Lists knowledge-base entries by id and title for the provider registered under "KbEntry". Init
 * loads the table description that the main query, the row reader and the search filter all read,
 * so it must run before them. The root list then leaves out entries that have no name.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("KbEntry")]
    public class KbEntryListProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "KbEntry";

        protected override TableInfo TableInfo => _kbEntryTable;
        private KbEntryTableInfo _kbEntryTable;

        protected override void Init()
        {
            _kbEntryTable = TablesInfo.GetKbEntryTableInfo();
        }

        /// <summary>
        /// Only the id and the title are selected, and these are the only two columns OnRead reads
        /// back.
        /// </summary>
        protected override Select GetMainQuery()
        {
            var sql = S.NewSelect();
            sql.ReturnFields.Add(_kbEntryTable.KbEntryId, _kbEntryTable.Title);
            return sql;
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            var kbEntryId = _kbEntryTable.KbEntryId[reader];
            var title = _kbEntryTable.Title[reader];
            string hint = TooltipProvider.MakeTooltipHint("kbEntry_id", kbEntryId);
            // The rank is one past the previous item's, so a lastRank of 4 gives this item rank 5.
            return new SoListItem(kbEntryId, title, hint, ++lastRank, false,
                string.Empty, 0, string.Empty, string.Empty, string.Empty, "");
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // Matches the title anywhere: a search of "net" becomes the pattern "%net%". A null or
            // empty search adds no filter.
            if (!string.IsNullOrEmpty(searchValue))
                sql.RestrictionAnd(_kbEntryTable.Title.Like(S.Parameter("%" + searchValue + "%")));
        }

        protected override List<ISoListItem> GetRootItems()
        {
            var items = base.GetRootItems();

            // Entries whose title is null or empty are dropped from the root items.
            return items.Where(i => !string.IsNullOrEmpty(i.Name)).ToList();
        }
    }
}
