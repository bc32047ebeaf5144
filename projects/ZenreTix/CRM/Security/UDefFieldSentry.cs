/*
 * Computes table rights for UDefField rows. Rights are based on the main table only: whatever
 * right the base class reports is cut down to read access unless the current principal has the
 * admin-all or admin-udef function right. Field rights are skipped, and there is no owning
 * associate. A row sentry is always a fresh UDefFieldSentry that shares this query info. The
 * matching updater adds only the row id column to the select, so list queries are not filtered by
 * row.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL.Clauses;
using ZenreTix;

namespace ZenreTix.CRM.Security
{
    public class UDefFieldSentry : Sentry<UDefFieldTableInfo>
    {
        private readonly UDefFieldQueryInfo _queryInfo;

        public UDefFieldSentry(UDefFieldTableInfo tableInfo, ISoDataLookup lookup)
            : this(tableInfo)
        {
            if (lookup != null) _lookups.Add(lookup);
        }

        public UDefFieldSentry(UDefFieldTableInfo tableInfo)
            : this(new UDefFieldQueryInfo(tableInfo)) { }

        private UDefFieldSentry(UDefFieldQueryInfo sentryQueryInfo)
            : base(sentryQueryInfo)
        {
            _queryInfo = sentryQueryInfo;
        }

        protected override void ComputeTableRights()
        {
            // we have to resolve tableinfo in getting RowId.
            int rowId = this.RowId;

            // This is the starting right, which admins keep unchanged, reason included.
            TableRight rights = GetTableRight(this.MainTable);
            string rightsReason = rights.Reason;
            ETableRight mask = rights.Mask;

            // Either function right is enough to keep the full mask.
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
                !SoContext.CurrentPrincipal.HasFunctionRight("admin-udef"))
            {
                // For example, an incoming All becomes Read and an incoming None stays None. The
                // reason is replaced even when the mask was already read-only.
                mask = TableRight.And(rights.Mask, ETableRight.Read);
                rightsReason = "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]";
            }

            _tableRights[this.MainTable] = RightsFactory.Get(mask, rightsReason);
        }
        protected override void ComputeFieldRights()
        {
            // Field rights are not used and would be to complicated to evaluate here. Diabled for performance reasons.
        }

        /// <summary>
        /// There is no shortcut that returns null here, so every row gets its own sentry.
        /// </summary>
        public override Sentry GetRowSentry()
        {
            return new UDefFieldSentry(_queryInfo);
        }

        public override FieldInfo RegisteredField { get { return _queryInfo.MainTable.Registered; } }

        public override FieldInfo RegisteredAssociateIdField { get { return _queryInfo.MainTable.RegisteredAssociateId; } }

        public override int RowId { get { return GetIntField(_queryInfo.MainTable.UDefFieldId); } }

        public override bool IsNew { get { return GetPersistedIntField(_queryInfo.MainTable.UDefFieldId) == 0; } }

        public override bool IsGhostRow { get { return GetIsGhostField(_queryInfo.MainTable.UDefFieldId); } }

        /// <summary>
        /// Always 0, because these rows have no owning associate.
        /// </summary>
        public override int AssociateId { get { return 0; } }
    }

    [SentryQueryTableUpdater("UDefField")]
    public class SentryQueryUDefFieldTableUpdater : ISentryQueryTableUpdater
    {
        /// <summary>
        /// Only the id column is added, which RowId, IsNew and IsGhostRow read. No restriction is
        /// added, so every row stays visible in a select.
        /// </summary>
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var uDefFieldTableInfo = (UDefFieldTableInfo)tableInfo;

            sql.ReturnFields.Add(uDefFieldTableInfo.UDefFieldId);
        }
    }
}
