/*
 * Lists dashboard themes ordered by rank and leaves out rows whose client equals a reserved
 * literal. AdditionalInfo can narrow the list by "client" and "style" named values.
 * SetSearchRestriction adds a name-prefix search and a name ordering. OnRead returns each theme's
 * client and style in extra info, joined with "&", in the same key=value form used for filtering.
 */
using System;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// List provider for dashboard themes
	/// </summary>
    [MDOProviderPlugin("DashboardTheme")]
    [MDOAdditionalInfo("DashboardTheme", "Return dashboard themes", "")]
    [MDOAdditionalInfo("client", "Return dashboard themes associated with the client name", "")]
    [MDOAdditionalInfo("style", "Return dashboard themes with this style value", "")]
    class DashboardThemeListProvider : AnyTableListProviderBase
    {
		public const string ProviderName = "DashboardTheme";

		protected override TableInfo TableInfo
		{
			get { return tableInfo; }
		}

		private DashboardThemeTableInfo tableInfo = TablesInfo.GetDashboardThemeTableInfo();

		/// <summary>
		/// Constructor
		/// </summary>
		public DashboardThemeListProvider()
		{
		}

		protected override Select GetMainQuery()
		{
			Select sql = S.NewSelect();
			sql.ReturnFields.Add(tableInfo.DashboardThemeId, tableInfo.Name, tableInfo.Rank, tableInfo.Client, tableInfo.Style);
			// Rows whose Client equals this literal are always excluded, whether or not any other
			// filter applies.
			sql.RestrictionAnd(tableInfo.Client.UnEqual("reserved-boundary"));
			sql.OrderBy.Add(tableInfo.Rank, OrderBySortType.Ascending);

			if (!string.IsNullOrEmpty(AdditionalInfo))
			{
				// Each named value is applied only when it is present and not empty. For example,
				// "client=web&style=dark" adds two equality filters, both ANDed onto the query.
				string client = CollectionOps.GetNamedValue(this.AdditionalInfo, "client");
				if (client != string.Empty)
				{
					sql.RestrictionAnd(tableInfo.Client.Equal(client));
				}
				string style = CollectionOps.GetNamedValue(this.AdditionalInfo, "style");
				if (style != string.Empty)
				{
					sql.RestrictionAnd(tableInfo.Style.Equal(style));
				}
			}

			// Rank ends up in the ordering twice, and SetSearchRestriction adds Name after it, so
			// rank is the primary sort key and name breaks ties.
			sql.OrderBy.Add(tableInfo.Rank);
			return sql;
		}

		protected override void Init()
		{
		}

		/// <summary>
		/// Read
		/// </summary>
		/// <param name="reader"></param>
        protected override ISoListItem OnRead(SoDataReader reader, Int16 lastRank)
		{
			int id = reader.GetInt32(tableInfo.DashboardThemeId);
			string name = reader.GetString(tableInfo.Name);
			Int16 rank = reader.GetInt16(tableInfo.Rank);
			// For example, a theme with client "web" and style "dark" gets the extra info
			// "client=web&style=dark".
			string extraInfo = "client=" + reader.GetString(tableInfo.Client) + "&style=" + reader.GetString(tableInfo.Style);

			return new SoListItem(id, name, string.Empty, rank, false, string.Empty, 0, string.Empty, string.Empty, extraInfo);
		}

		protected override void SetSearchRestriction(Select sql, string searchValue)
		{
			if (searchValue != null && searchValue.Trim() != string.Empty)
			{
				// This is a prefix search on the theme name only. Blank or null input adds no
				// filter.
				sql.RestrictionAnd(tableInfo.Name.Like(S.Parameter(searchValue + "%")));
			}
			sql.OrderBy.Add(tableInfo.Name, OrderBySortType.Ascending);
        }
    }
}
