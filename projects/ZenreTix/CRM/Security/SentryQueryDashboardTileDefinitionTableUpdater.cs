/*
 * Serves as the sentry table updater for dashboard_tile_definition and leaves the select
 * unchanged, adding no fields or joins.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security;

[SentryQueryTableUpdater("dashboard_tile_definition")]
public class SentryQueryDashboardTileDefinitionTableUpdater : ISentryQueryTableUpdater, IPlugin
{
	public void ModifySelect(Select sql, TableInfo tableInfo)
	{
	}
}
