/*
 * Lists dashboards from the dashboard table. GetMainQuery selects the id, name and description.
 * SetSearchRestriction adds a substring search on name or description, and an "OnlyMine" filter
 * read from AdditionalInfo. OnRead builds one item per row, and HistoryInfo describes the provider
 * for history tracking.
 */
using System;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// Summary description for DashboardList.
	/// </summary>
    [MDOProviderPlugin("Dashboard")]
    [MDOAdditionalInfo("OnlyMine", "Return only the current users dashboards", false)]
    [MDOAdditionalInfoSeparator("&")]
    public class DashboardProvider : AnyTableListProviderBase
    {
		public const string ProviderName = "Dashboard";

		/// <summary>
		/// Constructor
		/// </summary>
        public DashboardProvider()
		{
        }

        /// <summary>
        /// The "Init" method
        /// </summary>
        protected override void Init()
        {
        }

		/// <returns></returns>
		protected override Select GetMainQuery()
		{
			Select sql = S.NewSelect();

			// DashboardId is requested twice. OnRead reads it for both the item id and the rank.
			sql.ReturnFields.Add(tableInfo.DashboardId, tableInfo.Name, tableInfo.DashboardId, tableInfo.Description);
	
			return sql;
		}

		protected override void SetSearchRestriction(Select sql, string searchValue)
		{
			if (searchValue != null && searchValue.Trim() != string.Empty)
			{
                DashboardTableInfo ti = tableInfo;
				// The search matches anywhere in either column, so "sales" finds "Q3 Sales board".
				// Name and description matches are ORed, and the result is ANDed onto the query.
				sql.RestrictionAnd(ti.Name.Like(S.Parameter("%" + searchValue + "%")).Or(ti.Description.Like(S.Parameter("%" + searchValue + "%"))));
			}

            // OnlyMine is read as a named boolean from AdditionalInfo, which uses "&" as its
            // separator. The attribute gives false as its default.
            bool onlyMine = CollectionOps.GetNamedBoolValue(this.AdditionalInfo, "OnlyMine");
            if (onlyMine)
            {
                // Keeps only dashboards whose AssociateId equals the current principal's associate
                // id.
                sql.RestrictionAnd(tableInfo.AssociateId.Equal(SoContext.CurrentPrincipal.AssociateId));
            }
			sql.OrderBy.Add(tableInfo.DashboardId, OrderBySortType.Ascending);
		}

		/// <summary>
		/// Read
		/// </summary>
		/// <param name="reader"></param>
        protected override ISoListItem OnRead(SoDataReader reader, Int16 lastRank)
        {
			int id = reader.GetInt32(tableInfo.DashboardId);
			string name = reader.GetString(tableInfo.Name);
			// The rank is the dashboard id narrowed to Int16, which matches the ascending id
			// ordering set in SetSearchRestriction.
			Int16 rank = (Int16)reader.GetInt32(tableInfo.DashboardId);

			string tooltip = Tooltips.TooltipProvider.MakeTooltipHint("dashboard_id", id);
			string icon = "";

            return new SoListItem(id, name, tooltip, rank, false, icon, 0, string.Empty, string.Empty, string.Empty, "");
		}

		protected override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get { return tableInfo; }
		}

		
        public override HistoryInfo HistoryInfo
        {
            // A new HistoryInfo is built on every get, with the provider name, the "dashboard" key
            // and 0.
            get { return new HistoryInfo(ProviderName, "dashboard", 0); }
        }


		private ZenreTix.CRM.Data.DashboardTableInfo tableInfo = TablesInfo.GetDashboardTableInfo();
    }
}
