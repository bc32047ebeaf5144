/*
 * Sets up sentry queries for dashboard tile definitions, with the dashboard table as the only
 * owner-table candidate and no untyped member tables. ReplaceRelatedTableInstance passes a
 * replacement to the base helper for both arrays, which are the same instances the two getters
 * return.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security;

public class DashboardTileDefinitionSentryQueryInfo : SentryQueryInfo<DashboardTileDefinitionTableInfo>
{
	private readonly TableInfo[] _untypedTables = new TableInfo[0];

	private readonly TableInfo[] _ownerTableCandidates = new TableInfo[1] { TablesInfo.GetDashboardTableInfo() };

	protected override TableInfo[] GetOwnerTableCandidates()
	{
		return _ownerTableCandidates;
	}

	public DashboardTileDefinitionSentryQueryInfo(DashboardTileDefinitionTableInfo tableInfo)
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
