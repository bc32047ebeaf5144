using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using System;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Displays a LISTTABLE that contains navigations records
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class WebPanelProvider : MDOProviderBase
    {
        /// <summary>
        /// A multi dimension list provider name for panels.
        /// </summary>
        public const string ProviderName = "WebPanel";

        string _additionalInfo = "";

        /// <summary>
        /// Sets the table name and then call the base implementation
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="additionalInfo"></param>
        /// <param name="historyIDs"></param>
        /// <param name="onlyReadHistory"></param>
        /// <param name="searchValue"></param>
        /// <param name="forceFlatList"></param>
        public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // The table name passed in is always replaced, so this provider only ever lists ExtApp
            // rows whatever the caller asks for.
            tableName = "ExtApp";
            // Kept for GetSearchRestriction, which runs later when the queries are built; it must
            // be stored before the base call in case the base builds queries there.
            _additionalInfo = additionalInfo;
            base.Construct(tableName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        /// <summary>
        /// Isnt used by this provider.
        /// </summary>
        /// <param name="selectedIds"></param>
        /// <param name="query"></param>
        protected override void AddGroupLinkJoin(int[] selectedIds, ListTableRows.CustomSearch query)
        {
            base.AddGroupLinkJoin(selectedIds, query);
        }

        /// <summary>
        /// Creates a search query that returns items(navigation records) and headings(groups of navigation records) from the [people] database
        /// </summary>
        /// <remarks>Does not support historyIDs, no support for history as query/searchtype</remarks>
        /// <param name="bFlattened"></param>
        /// <param name="selectedIds"></param>
        /// <returns></returns>
        protected override ListTableRows.CustomSearch GetItemsAndHeadingsQuery(bool bFlattened, params int[] selectedIds)
        {
            var query = base.GetItemsAndHeadingsQuery(bFlattened, selectedIds);
            // Only rows whose AppType is URL (web panels) are listed; the lookup assumes the base query
            // contains an "extapp" table and throws if it does not.
            query.RestrictionAnd(((ExtAppTableInfo)query.GetTableInfos().First(x => x.TableName == "extapp")).AppType.Equal(S.Parameter((int)ApplicationType.URL)));
            query = GetSearchRestriction(query);
            return query;
        }

        /// <summary>
        /// Creates a search query that returns navigation records from the [people] database
        /// </summary>
        /// <remarks>Does not support historyIDs, no support for history as query/searchtype</remarks>
        /// <returns></returns>
        protected override ListTableRows.CustomSearch GetSimpleListQuery()
        {
            var query = base.GetSimpleListQuery();
            // Same URL type filter as the items-and-headings query, so the flat list and
            // the grouped list show the same rows.
            query.RestrictionAnd(((ExtAppTableInfo)query.GetTableInfos().First(x => x.TableName == "extapp")).AppType.Equal(S.Parameter((int)ApplicationType.URL)));
            query = GetSearchRestriction(query);
            return query;
        }

        /// <summary>
        /// Adds an additional restriction for a specific navigation.
        /// </summary>
        /// <param name="query"></param>
        private ListTableRows.CustomSearch GetSearchRestriction(ListTableRows.CustomSearch query)
        {
            Navigation navigation;
            // The extra filter applies only when the additional info starts with "Navigation" and
            // its named value parses as a Navigation member; otherwise the query is left
            // unrestricted rather than failing.
            if (!string.IsNullOrEmpty(_additionalInfo) && _additionalInfo.StartsWith("Navigation") && Enum.TryParse<Navigation>(_additionalInfo.GetNamedValue("Navigation"), out navigation))
            {
                // The enum is boxed to object so the parameter carries the enum value itself,
                // compared against the extapp Navigation column.
                query.RestrictionAnd(((ExtAppTableInfo)query.GetTableInfos().First(x => x.TableName == "extapp")).Navigation.Equal(S.Parameter((object)navigation)));
            }
            return query;
        }

        /// <summary>
        /// Returns the additional info string for the given row
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        protected override string GetItemExtraInfo(ListTableRow row)
        {
            string info = "";
            object navigation = row.GetValue("NAVIGATION");
            // The PARAMETERS column is emitted under the key "encoding", so consumers read it by
            // that name.
            object encoding = row.GetValue("PARAMETERS");
            object showState = row.GetValue("SHOWSTATE");
            if (navigation != null)
            {
                info = string.Format("navigation={0}&", navigation);
            }
            if (encoding != null)
            {
                info += string.Format("encoding={0}&", encoding);
            }
            if (showState != null)
            {
                // SHOWSTATE is treated as a flag set; each bar that is present adds its own key,
                // so several can appear together.
                var state = (ShowState)showState;
                if ((state & ShowState.ToolBar) == ShowState.ToolBar)
                {
                    info += "Toolbar=true&";
                }
                if ((state & ShowState.MenuBar) == ShowState.MenuBar)
                {
                    info += "Menubar=true&";
                }
                if ((state & ShowState.AddressBar) == ShowState.AddressBar)
                {
                    // The Urlbar flag is written under the key "Adressbar", spelled as consumers
                    // of this string expect it.
                    info += "Adressbar=true&";
                }
                if ((state & ShowState.StatusBar) == ShowState.StatusBar)
                {
                    info += "Statusbar=true&";
                }
            }
            // Each part ends with "&"; trimming drops the last one, e.g.
            // "navigation=3&Toolbar=true&" becomes "navigation=3&Toolbar=true", and no fields give
            // an empty string.
            info = info.TrimEnd('&');
            return info;
        }

        /// <summary>
        /// Returns the type of item displayed for the given row
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        protected override string GetItemType(ListTableRow row)
        {
            string type = "";
            object url1 = row.GetValue("URL1");
            // A null or empty URL1 yields an empty type rather than null.
            if (url1 != null && !string.IsNullOrEmpty((string)url1))
            {
                type = (string)url1;
            }
            return type;
        }

        /// <summary>
        /// Editing of groups and items is not supported
        /// </summary>
        public override HistoryInfo HistoryInfo
        {
            get
            {
                // Returning null tells callers there is no history support for this list.
                return null;
            }
        }
    }
}
