using System.Collections.Generic;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security {
	/// <summary>
	/// Privilege for ReplyTemplate
	/// </summary>
	public class ReplyTemplateSentry : Sentry<ReplyTemplateTableInfo> {
		/// <summary>
		/// Values are ordered so that a higher number means less access; the check below relies on
		/// that ordering.
		/// </summary>
		enum DocAccess { Full = 1, Read = 2, None = 3 }
		readonly ReplyTemplateSentryQueryInfo _queryInfo;

		///<summary>Created a new ReplyTemplateSentry that covers the specified ReplyTemplate table.</summary>
		///<param name="replyTemplateTableInfo">replyTemplateTableInfo</param>
		///<param name="lookup">lookup</param>
		public ReplyTemplateSentry(ReplyTemplateTableInfo replyTemplateTableInfo, ISoDataLookup lookup) : this(replyTemplateTableInfo) {
			if (lookup != null)
				_lookups.Add(lookup);
		}

		///<summary>Created a new ReplyTemplateSentry that covers the specified ReplyTemplate table.</summary>
		///<param name="replyTemplateTableInfo">replyTemplateTableInfo</param>
		public ReplyTemplateSentry(ReplyTemplateTableInfo replyTemplateTableInfo) : this(new ReplyTemplateSentryQueryInfo(replyTemplateTableInfo)) { }

		ReplyTemplateSentry(ReplyTemplateSentryQueryInfo replyTemplateSentryQueryInfo) : base(replyTemplateSentryQueryInfo) {
			_queryInfo = replyTemplateSentryQueryInfo;
		}

		///<inheritdoc/>
		public override FieldInfo RegisteredField {
			get {
				return MainTable.LastChanged;
			}
		}

		///<inheritdoc/>
		public override FieldInfo RegisteredAssociateIdField {
			get {
				return null;
			}
		}

		///<inheritdoc/>
		public override int RegisteredAssociateId {
			get {
				var associateId = GetIntField(MainTable.OwnedBy);
				// OwnedBy holds a user id, and it is mapped here to an associate id for the
				// registered-by checks.
				return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetEjUserAssociateId(associateId);
			}
		}

		///<inheritdoc/>
		public override int RowId {
			get {
				return GetIntField(MainTable.ReplyTemplateId);
			}
		}

		///<inheritdoc/>
		public override bool IsNew {
			get {
				//this code does not really dig into the "newness" of it all
				//doing a real calculation would require us to loop over all tables, check all primary keys and apply the result
				return GetPersistedIntField(MainTable.PrimaryKeyField) == 0;
			}
		}

		///<inheritdoc/>
		public override bool IsGhostRow {
			get { return GetIsGhostField(MainTable.ReplyTemplateId); }
		}

		///<inheritdoc/>
		public override int AssociateId {
			// Every template is attributed to the current user; this throws if no principal is
			// set.
			get { return SoContext.CurrentPrincipal.GetAssociateId(); }
		}

		///<inheritdoc/>
		public override int GroupId {
			get { return SoContext.CurrentPrincipal.GetGroupId(); }
		}

		///<inheritdoc/>
		protected override void ComputeTableRights() {
			int id = RowId;
			int ownerId = GetIntField(MainTable.OwnedBy);
			int accessLevel = GetIntField(MainTable.AccessLevel);
			// This starts from the right already stored for the main table, so it must have been
			// filled in before this runs.
			TableRight docRights = _tableRights[MainTable];
			ETableRight rights = docRights.Mask;
			string reason = docRights.Reason;

			// creating a new entry is not restricted
			if (id > 0) {
				EjAccess acc = SoContext.CurrentPrincipal.GetEjAccessLevel();
				int userId = SoContext.CurrentPrincipal.GetEjUserId();
				// An admin preview access level may read every template, private ones included.
				bool isPublicRead = (acc & EjAccess.AccessEjournalAdministration) != 0;

				// A template is hidden only when the user lacks preview access, is not its owner,
				// and its access level is None or higher; level 3 from another owner gives no
				// rights.
				if (!isPublicRead && ownerId != userId && accessLevel >= (int)DocAccess.None) {
					rights = ETableRight.None;
					reason = "Access to entry denied.";
				}
				else if (!isPublicRead && ownerId != userId && accessLevel == (int)DocAccess.Read) {
					rights &= ~(ETableRight.Update | ETableRight.Delete);
					reason = "Entry is read-only.";
				}
			}
			_tableRights[MainTable] = RightsFactory.Get(rights, reason);
		}

		///<inheritdoc/>
		protected override void ComputeFieldRights() {}

		/// <summary>
		/// Gets info from query
		/// </summary>
		/// <typeparam name="TargetTableInfo"></typeparam>
		/// <returns>Table infos of the requested type</returns>
		protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo {
			// Every main-table instance of the requested type in the query is collected, in query
			// order.
			List<TargetTableInfo> table = new List<TargetTableInfo>(1);
			foreach (var member in _queryInfo) {
				if (member is TargetTableInfo)
					table.Add((TargetTableInfo)member);
			}
			return table;
		}

		/// <inheritdoc/>
		public override Sentry GetRowSentry() {
			return new ReplyTemplateSentry(_queryInfo);
		}
	}

	/// <summary>
	/// Updates the query to include what columns we will need for rights computations.
	/// </summary>
	[SentryQueryTableUpdater("ReplyTemplate")]
	public class SentryQueryReplyTemplateTableUpdater : ISentryQueryTableUpdater {
		/// <summary>
		/// Updates the query to include what fields we need for determining the associate id.
		/// </summary>
		public void ModifySelect(Select sql, TableInfo tableInfo) {
			var main = (ReplyTemplateTableInfo)tableInfo;
			// OwnedBy and AccessLevel must be selected, because the owner check reads them for
			// each row.
			sql.ReturnFields.Add(
				main.ReplyTemplateId,
				main.OwnedBy,
				main.AccessLevel
			);
		}
	}

	/// <summary>
	/// Query info for reply templates.
	/// </summary>
	public class ReplyTemplateSentryQueryInfo : SentryQueryInfo<ReplyTemplateTableInfo> {
		readonly TableInfo[] _untypedTables = new TableInfo[] { };
		readonly TableInfo[] _ownerTableCandidates = new TableInfo[] {
		};

		/// <inheritdoc/>
		protected override TableInfo[] GetOwnerTableCandidates() {
			return _ownerTableCandidates;
		}

		/// <summary>
		/// creates ReplyTemplateSentryQueryInfo
		/// </summary>
		/// <param name="replyTemplateTableInfo">replyTemplateTableInfo</param>
		public ReplyTemplateSentryQueryInfo(ReplyTemplateTableInfo replyTemplateTableInfo) : base(replyTemplateTableInfo, false) {}

		/// <inheritdoc/>
		internal override void UpdateTypedMembers(PrivateSelect sql) {}

		/// <inheritdoc/>
		protected override TableInfo[] GetUntypedMembers() {
			return _untypedTables;
		}

		/// <inheritdoc/>
		internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement) {}
	}
}
