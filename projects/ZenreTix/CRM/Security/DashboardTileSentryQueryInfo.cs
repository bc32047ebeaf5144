/*
 * Configures sentry queries for dashboard tiles, naming the dashboard table as the single
 * owner-table candidate and listing no untyped members. Replacing a related table instance is
 * forwarded to the base helper for both arrays, the same arrays the getters hand out.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security;

public class DashboardTileSentryQueryInfo : SentryQueryInfo<DashboardTileTableInfo>
{
	private readonly TableInfo[] _untypedTables = new TableInfo[0];

	private readonly TableInfo[] _ownerTableCandidates = new TableInfo[1] { TablesInfo.GetDashboardTableInfo() };

	protected override TableInfo[] GetOwnerTableCandidates()
	{
		return _ownerTableCandidates;
	}

	public DashboardTileSentryQueryInfo(DashboardTileTableInfo tableInfo)
		: base(tableInfo, true)
	{
	}

	protected override TableInfo[] GetUntypedMembers()
	{
		return _untypedTables;
	}

	internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
	{
		ReplaceRelatedTableInstance(original, replacement, _untypedTables);
		ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
	}
}
