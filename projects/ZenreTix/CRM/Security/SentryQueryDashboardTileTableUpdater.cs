/*
 * Serves as the sentry table updater for dashboard_tile, adding the tile id and tile definition id
 * to the select. Unless the select already relates tiles to dashboards, it also inner-joins the
 * dashboard by dashboard id and applies the dashboard updater.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security;

[SentryQueryTableUpdater("dashboard_tile")]
public class SentryQueryDashboardTileTableUpdater : ISentryQueryTableUpdater, IPlugin
{
	public void ModifySelect(Select sql, TableInfo tableInfo)
	{
		// The cast throws InvalidCastException if any other kind of table is passed.
		DashboardTileTableInfo dashboardTileTableInfo = (DashboardTileTableInfo)tableInfo;
		sql.ReturnFields.Add(dashboardTileTableInfo.DashboardTileId);
		sql.ReturnFields.Add(dashboardTileTableInfo.DashboardTileDefinitionId);
		DashboardTableInfo dashboardTableInfo = TablesInfo.GetDashboardTableInfo();
		RelationInfo[] relations = sql.GetRelations(dashboardTileTableInfo, dashboardTableInfo.Definition);
		// Skipping the join when a relation already exists keeps the dashboard table from being
		// joined twice.
		if (relations == null || relations.Length == 0)
		{
			sql.JoinRestriction.InnerJoin(dashboardTileTableInfo.DashboardId.Equal(dashboardTableInfo.DashboardId));
			new SentryQueryDashBoardTableUpdater().ModifySelect(sql, dashboardTableInfo);
		}
	}
}
