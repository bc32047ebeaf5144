using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security {
	/// <summary>
	/// 7.4.2 Rights group: Relations
	/// </summary>
	public class RelationsSentry : RoleRightsSentry<RelationsTableInfo> {
		/// <summary>
		/// Query info for this sentry.
		/// </summary>
		protected RelationsSentryQueryInfo _queryInfo;

		///<summary>Created a new RelationsSentry that covers the specified Relations table.</summary>
		///<param name="relationsTableInfo">relationsTableInfo</param>
		///<param name="lookup">lookup</param>
		public RelationsSentry(RelationsTableInfo relationsTableInfo, ISoDataLookup lookup) : this(relationsTableInfo) {
			// A null lookup is skipped so the lookup list never holds null entries.
			if (lookup != null)
				_lookups.Add(lookup);
		}

		///<summary>Created a new RelationsSentry that covers the specified Relations table.</summary>
		///<param name="relationsTableInfo">relationsTableInfo</param>
		public RelationsSentry(RelationsTableInfo relationsTableInfo) : this(new RelationsSentryQueryInfo(relationsTableInfo)) { }

		/// <summary>
		/// Row sentries share this query info, so every row of one query reads the same column set.
		/// </summary>
		private RelationsSentry(RelationsSentryQueryInfo relationsSentryQueryInfo) : base(relationsSentryQueryInfo) {
			_queryInfo = relationsSentryQueryInfo;
		}

		/// <summary>
		/// Relations table.
		/// </summary>
		protected RelationsTableInfo MainTable {
			get { return _queryInfo.MainTable; }
		}

		///<inheritdoc/>
		public override FieldInfo RegisteredField {
			get {
				return _queryInfo.MainTable.Registered;
			}
		}

		///<inheritdoc/>
		public override FieldInfo RegisteredAssociateIdField {
			get {
				return _queryInfo.MainTable.RegisteredAssociateId;
			}
		}

		///<inheritdoc/>
		public override int RowId {
			get {
				return GetIntField(_queryInfo.MainTable.RelationId);
			}
		}

		///<inheritdoc/>
		public override bool IsNew {
			get {
				//this code does not really dig into the "newness" of it all
				//doing a real calculation would require us to loop over all tables, check all primary keys and apply the result
				return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0;
			}
		}

		///<inheritdoc/>
		public override bool IsGhostRow {
			get {
				return GetIsGhostField(_queryInfo.MainTable.RelationId);
			}
		}

		///<inheritdoc/>
		public override int AssociateId {
			get {
				int associateId = GetIntField(_queryInfo.MainTable.AssociateId);
				// A relation without an associate is treated as belonging to the current user;
				// with no principal it stays 0.
				if (associateId == 0 && SoContext.CurrentPrincipal != null)
					associateId = SoContext.CurrentPrincipal.GetAssociateId();

				return associateId;
			}
		}

		///<inheritdoc/>
		public override int GroupId {
			get {
				int groupId = GetIntField(_queryInfo.MainTable.GroupIdx);
				// With no group on the row, the group comes from the associate, which may itself
				// be the current user.
				if (groupId == 0)
					groupId = GetGroupFromAssociate(AssociateId);
				return groupId;
			}
		}

		///<inheritdoc/>
		protected override void ComputeTableRights() {
			TableRight relationRights = GetTableRight(MainTable);

			ETableRight rights = relationRights.Mask;
			string reason = relationRights.Reason;

			//restrict to read rights only use MainTable.RelationId.
			//If this field is unset, it is a ghost.
			if (RowId == 0) {
				//Remove save, update and delete rights
				rights = TableRight.And(rights, ETableRight.Create | ETableRight.Read | ETableRight.Select);
			}

			// Without a principal the licence checks are skipped and the role rights stand
			// unchanged.
			if (SoContext.CurrentPrincipal != null) {
				// Missing the base relation licence removes every right, including those kept for
				// ghost rows above.
				if (!SoContext.CurrentPrincipal.HasLicense("zenretix.relation")) {
					// Remove all rights because the user does not have access to relations
					rights = ETableRight.None;
					reason = "[SA_ERR_ACCESS_DENIED]";
				} else {
					// Restrict to read-only depending if we have a calender or relations
					if (!SoContext.CurrentPrincipal.HasLicense("zenretix.relation-cal")) {
						// Remove create, update and delete rights
						rights = TableRight.And(rights, ETableRight.Read);
						reason = "[SR_ACCESS_LEVEL_R]";
					}
				}
			}

			// The result replaces any earlier entry for the main table.
			_tableRights[MainTable] = RightsFactory.Get(rights, reason);
		}

		///<inheritdoc/>
		protected override void ComputeFieldRights() {}

		/// <inheritdoc/>
		public override Sentry GetRowSentry() {
			return new RelationsSentry(_queryInfo);
		}
	}

	/// <summary>
	/// Updates the query to include what columns we will need for rights computations.
	/// </summary>
	[SentryQueryTableUpdater("relations")]
	public class SentryQueryRelationsTableUpdater : ISentryQueryTableUpdater {
		/// <summary>
		/// Updates the query to include what fields we need for determining the associate id.
		/// </summary>
		public void ModifySelect(Select sql, TableInfo tableInfo) {
			var relations = (RelationsTableInfo)tableInfo;
			// These columns must be selected, because row id, associate, group and registered values are read
			// from them when rights are computed.
			sql.ReturnFields.Add(relations.RelationId, relations.AssociateId, relations.GroupIdx, relations.Registered, relations.RegisteredAssociateId);
		}
	}

	/// <summary>
	/// Query info for relations.
	/// </summary>
	public class RelationsSentryQueryInfo : SentryQueryInfo<RelationsTableInfo> {
		/// <summary>
		/// No owner candidates or untyped members are used, so ownership comes from the main table
		/// alone.
		/// </summary>
		readonly TableInfo[] _untypedTables = new TableInfo[] { };
		readonly TableInfo[] _ownerTableCandidates = new TableInfo[] { };

		/// <summary>
		/// creates RelationsSentryQueryInfo
		/// </summary>
		/// <param name="relationsTableInfo">relationsTableInfo</param>
		public RelationsSentryQueryInfo(RelationsTableInfo relationsTableInfo) : base(relationsTableInfo, false) {}

		/// <inheritdoc />
		protected override TableInfo[] GetOwnerTableCandidates() {
			return _ownerTableCandidates;
		}

		/// <inheritdoc />
		internal override void UpdateTypedMembers(PrivateSelect sql) {}

		/// <inheritdoc />
		protected override TableInfo[] GetUntypedMembers() {
			return _untypedTables;
		}

		/// <inheritdoc />
		internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement) {}
	}
}
