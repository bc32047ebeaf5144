/*
 * Computes rights for dashboard tile rows from the role-based right on the main table, storing
 * that mask and reason unchanged and computing no field rights. Unlike tile definitions, the owner
 * is taken from the current principal rather than from a column of the row. That associate's group
 * becomes GroupId. Row id, registration fields and new or ghost state come from the table held by
 * the query info.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Util.Logging;

namespace ZenreTix.CRM.Security;

public class DashboardTileSentry : RoleRightsSentry<DashboardTileTableInfo>
{
	private readonly DashboardTileSentryQueryInfo _queryInfo;

	/// <summary>
	/// Chains to the other constructor first so _queryInfo exists before the lookup is added; a
	/// null lookup is ignored.
	/// </summary>
	public DashboardTileSentry(DashboardTileTableInfo tableInfo, ISoDataLookup lookup)
		: this(tableInfo)
	{
		if (lookup != null)
		{
			_lookups.Add(lookup);
		}
	}

	public DashboardTileSentry(DashboardTileTableInfo tableInfo)
		: base(new DashboardTileSentryQueryInfo(tableInfo))
	{
		_queryInfo = (DashboardTileSentryQueryInfo)base.SentryQueryInfo;
	}

	protected DashboardTileTableInfo MainTable => _queryInfo.MainTable;

	public override FieldInfo RegisteredField => _queryInfo.MainTable.Registered;

	public override FieldInfo RegisteredAssociateIdField => _queryInfo.MainTable.RegisteredAssociateId;

	public override int RowId => GetIntField(_queryInfo.MainTable.DashboardTileId);

	public override bool IsNew => GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0;

	public override bool IsGhostRow => GetIsGhostField(_queryInfo.MainTable.DashboardTileId);

	public override int AssociateId
	{
		get
		{
			// With no current principal the owner is 0, and GroupId is then looked up for
			// associate 0.
			if (SoContext.CurrentPrincipal == null)
			{
				return 0;
			}
			return ZenreTix.BraviVanClaimsPrincipalExtensions.GetAssociateId(SoContext.CurrentPrincipal);
		}
	}

	public override int GroupId => GetGroupFromAssociate(AssociateId);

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
		// The new row sentry shares the main table but carries none of this instance's lookups.
		return new DashboardTileSentry(_queryInfo.MainTable);
	}
}
