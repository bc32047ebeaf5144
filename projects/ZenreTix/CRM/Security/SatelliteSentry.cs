/*
 * Gives satellite rows read access to everyone. Update access goes only to principals with the
 * admin-all or admin-replication function right, who also get full rights on the license-satellite
 * link table and Read and Update on its fields. Five satellite fields are always read-only. The
 * two updaters add the key columns and join the satellite table to link rows, and
 * SatelliteSentryQueryInfo supplies the link table the sentry uses.
 */
#nullable enable
using System;
using System.Security.Claims;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
	public class SatelliteSentry : Sentry<SatelliteTableInfo>
	{
		readonly SatelliteSentryQueryInfo _queryInfo;

		/// <summary>
		/// Unlike SaleSentry, a lookup collection is added as a single lookup, not unpacked.
		/// </summary>
		public SatelliteSentry(SatelliteTableInfo tableInfo, ISoDataLookup lookup)
			: this(tableInfo)
		{
			if (lookup != null)
				_lookups.Add(lookup);
		}

		public SatelliteSentry(SatelliteTableInfo tableInfo)
				: this(new SatelliteSentryQueryInfo(tableInfo)) { }

		SatelliteSentry(SatelliteSentryQueryInfo sentryQueryInfo) : base(sentryQueryInfo)
		{
			_queryInfo = sentryQueryInfo;
		}

		/// <summary>
		/// Reads the current principal directly and is true when it holds either function right.
		/// </summary>
		public static bool CanPrincipalManage()
		{
			ClaimsPrincipal claimsPrincipal = SoContext.CurrentPrincipal;
			return claimsPrincipal.HasFunctionRight("admin-all") || claimsPrincipal.HasFunctionRight("admin-replication");
		}

		/// <summary>
		/// The stored right is first limited to Read, and managers then gain Read and Update on
		/// top. The reason text is replaced in both branches, so the base reason is not kept.
		/// </summary>
		protected override void ComputeTableRights()
		{
			var rowId = RowId;

			TableRight satelliteRight = GetTableRight(MainTable);
			ETableRight rightMask = TableRight.And(satelliteRight.Mask, ETableRight.Read);
			string reason = satelliteRight.Reason;

			if (CanPrincipalManage())
			{
				reason = "NetServer only supports modifications of satellite licenses";
				rightMask = TableRight.Or(rightMask, ETableRight.Read | ETableRight.Update);
			}
			else
			{
				reason = "Only administrators are permitted to modify satellites";
			}

			_tableRights[MainTable] = RightsFactory.Get(rightMask, reason);
		}

		/// <summary>
		/// Without manage rights, the link table keeps whatever the base computed.
		/// </summary>
		protected override void ComputeDerivedTableRights()
		{
			base.ComputeDerivedTableRights();
			if (CanPrincipalManage())
				_tableRights[_queryInfo.LicenseSatlLinkTableInfo] = RightsFactory.Get(ETableRight.Read | ETableRight.Insert | ETableRight.Update | ETableRight.Delete, String.Empty);
		}

		/// <summary>
		/// These five fields are overwritten as read-only, whatever rights they had. For managers,
		/// every link table field is set to Read and Update.
		/// </summary>
		protected override void ComputeFieldRights()
		{
			FieldRight readOnly = RightsFactory.Get(EFieldRight.Read, "Not supported by NetServer");
			_fieldRights[MainTable.SatelliteId] = readOnly;
			_fieldRights[MainTable.AreaId] = readOnly;
			_fieldRights[MainTable.ContactId] = readOnly;
			_fieldRights[MainTable.EncryptedComm] = readOnly;
			_fieldRights[MainTable.DSN] = readOnly;

			if (CanPrincipalManage())
			{
				FieldRight rightForLicenseSatlLink = RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, String.Empty);
				foreach (var fieldInfo in _queryInfo.LicenseSatlLinkTableInfo.All)
					_fieldRights[fieldInfo] = rightForLicenseSatlLink;
			}
		}

		/// <summary>
		/// Always returns a new sentry that shares this query info; unlike SaleSentry, it never
		/// returns null.
		/// </summary>
		public override Sentry GetRowSentry()
		{
			return new SatelliteSentry(_queryInfo);
		}

		public override FieldInfo RegisteredField => _queryInfo.MainTable.Registered;

		public override FieldInfo RegisteredAssociateIdField => _queryInfo.MainTable.RegisteredAssociateId;

		public override int RowId => GetIntField(_queryInfo.MainTable.SatelliteId);

		public override bool IsNew => GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0;

		public override bool IsGhostRow => GetIsGhostField(_queryInfo.MainTable.SatelliteId);

		/// <summary>
		/// Satellites have no owner here, so the associate id is always 0.
		/// </summary>
		public override int AssociateId => 0;
	}

	[SentryQueryTableUpdater("satellite")]
	public class SentryQuerySatelliteTableUpdater : ISentryQueryTableUpdater, IPlugin
	{
		/// <summary>
		/// Modifies the select.
		/// </summary>
		/// <param name="sql">The SQL.</param>
		/// <param name="tableInfo">The table info.</param>
		public void ModifySelect(Select sql, TableInfo tableInfo)
		{
			var satellite = (SatelliteTableInfo)tableInfo;
			sql.ReturnFields.Add(satellite.SatelliteId);
		}
	}

	[SentryQueryTableUpdater("licensesatllink")]
	public class SentryQueryLicenseSatlLinkTableUpdater : ISentryQueryTableUpdater, IPlugin
	{
		/// <summary>
		/// Modifies the SQL.
		/// </summary>
		/// <param name="sql">The SQL.</param>
		/// <param name="tableInfo">The table info.</param>
		public void ModifySelect(Select sql, TableInfo tableInfo)
		{
			// Adds the link key, and left outer joins the satellite table when the query has no
			// path to it, applying the satellite updater to that joined table.
			var satellite = (LicenseSatlLinkTableInfo)tableInfo;
			sql.ReturnFields.Add(satellite.LicenseSatlLinkId);

			SatelliteTableInfo satelliteTableInfo = TablesInfo.GetSatelliteTableInfo();
			RelationInfo[] pathToSatelliteTable = sql.GetRelations(tableInfo, satelliteTableInfo.Definition);
			if (pathToSatelliteTable == null || pathToSatelliteTable.Length == 0)
			{
				sql.JoinRestriction.LeftOuterJoin(satellite.SatelliteId.Equal(satelliteTableInfo.SatelliteId));
				new SentryQuerySatelliteTableUpdater().ModifySelect(sql, satelliteTableInfo);
			}
		}
	}

	public class SatelliteSentryQueryInfo : SentryQueryInfo<SatelliteTableInfo>
	{
		protected override TableInfo[] GetOwnerTableCandidates() => _ownerTableCandidates;

		readonly TableInfo[] _coveredTables = new TableInfo[0];
		/// <summary>
		/// Defaults to the standard link table; UpdateTypedMembers replaces it with the instance in
		/// the query.
		/// </summary>
		LicenseSatlLinkTableInfo _licenseSatlLinkTableInfo = TablesInfo.GetLicenseSatlLinkTableInfo();
		readonly TableInfo[] _ownerTableCandidates = new TableInfo[0];

		public SatelliteSentryQueryInfo(SatelliteTableInfo tableInfo)
			: base(tableInfo, false)
		{
		}

		internal override void UpdateTypedMembers(PrivateSelect sql)
		{
			UpdateRelatedTableInfo(sql, ref _licenseSatlLinkTableInfo);
		}

		protected override TableInfo[] GetUntypedMembers() => _coveredTables;
		protected override TableInfo[] GetTypedMembers()
		{
			return new TableInfo[]{
				_licenseSatlLinkTableInfo,
			};
		}

		public LicenseSatlLinkTableInfo LicenseSatlLinkTableInfo => _licenseSatlLinkTableInfo;

		/// <summary>
		/// Uses the same temporary-array approach as the sale query info, so the field picks up the
		/// replacement.
		/// </summary>
		internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
		{
			var typedTableHolder = new[]
			{
				_licenseSatlLinkTableInfo,
			};

			ReplaceRelatedTableInstance(original, replacement, typedTableHolder);
			_licenseSatlLinkTableInfo = typedTableHolder[0];

			ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
			ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
		}
	}
}
