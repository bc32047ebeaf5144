/*
 * Computes rights for dashboard tile definition rows by taking the role-based right for the main
 * table and storing that mask and reason unchanged, with no per-field rights. Definition rows
 * report no owning associate or group (both 0). The query info built in the constructor supplies
 * the table whose columns give the row id, registration fields and new or ghost state.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Util.Logging;

namespace ZenreTix.CRM.Security;

public class DashboardTileDefinitionSentry : RoleRightsSentry<DashboardTileDefinitionTableInfo>
{
	private readonly DashboardTileDefinitionSentryQueryInfo _queryInfo;

	/// <summary>
	/// Chains to the single-argument constructor first so that _queryInfo is set before the lookup
	/// is added; a null lookup is simply skipped.
	/// </summary>
	public DashboardTileDefinitionSentry(DashboardTileDefinitionTableInfo tableInfo, ISoDataLookup lookup)
		: this(tableInfo)
	{
		if (lookup != null)
		{
			_lookups.Add(lookup);
		}
	}

	public DashboardTileDefinitionSentry(DashboardTileDefinitionTableInfo tableInfo)
		: base(new DashboardTileDefinitionSentryQueryInfo(tableInfo))
	{
		_queryInfo = (DashboardTileDefinitionSentryQueryInfo)base.SentryQueryInfo;
	}

	protected DashboardTileDefinitionTableInfo MainTable => _queryInfo.MainTable;

	public override FieldInfo RegisteredField => _queryInfo.MainTable.Registered;

	public override FieldInfo RegisteredAssociateIdField => _queryInfo.MainTable.RegisteredAssociateId;

	public override int RowId => GetIntField(_queryInfo.MainTable.DashboardTileDefinitionId);

	/// <summary>
	/// A row is new while its persisted primary key is still 0, whatever value is currently being
	/// edited.
	/// </summary>
	public override bool IsNew => GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0;

	public override bool IsGhostRow => GetIsGhostField(_queryInfo.MainTable.DashboardTileDefinitionId);

	public override int AssociateId => 0;

	public override int GroupId => 0;

	public override ETableRight GetMainRight()
	{
		return base.GetMainRight();
	}

	protected override void ComputeTableRights()
	{
		TableRight tableRight = this.GetTableRight(MainTable);
		ETableRight mask = tableRight.Mask;
		string reason = tableRight.Reason;
		_tableRights[MainTable] = RightsFactory.Get(mask, reason);
	}

	protected override void ComputeFieldRights()
	{
	}

	public override Sentry GetRowSentry()
	{
		// The row sentry wraps the same table but is built without any lookup this instance holds.
		return new DashboardTileDefinitionSentry(_queryInfo.MainTable);
	}
}
