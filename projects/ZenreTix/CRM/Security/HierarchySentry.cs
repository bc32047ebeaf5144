/*
 * Access checks for hierarchy rows: table rights depend only on the current principal's function
 * rights, not on row values, and no field rights are computed. Row values are read through the
 * base class and the lookups given at construction. The paired query info holds the hierarchy
 * table with empty owner-candidate and untyped table lists. GetRowSentry builds a new sentry over
 * the same query info.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;

namespace ZenreTix.CRM.Security
{
    public class HierarchySentry : Sentry<HierarchyTableInfo>
    {
        private readonly HierarchySentryQueryInfo _queryInfo;

        public HierarchySentry(HierarchyTableInfo tableInfo, ISoDataLookup lookup)
            : this(tableInfo)
        {
            // A null lookup is skipped, so this overload then acts like the single-argument
            // constructor.
            if (lookup != null)
                _lookups.Add(lookup);
        }

        public HierarchySentry(HierarchyTableInfo tableInfo) : this(
            new HierarchySentryQueryInfo(tableInfo))
        {
        }

        /// <summary>
        /// Used by both public constructors and by GetRowSentry, so row sentries reuse one query
        /// info instance instead of building a new one.
        /// </summary>
        private HierarchySentry(HierarchySentryQueryInfo sentryQueryInfo) : base(sentryQueryInfo)
        {
            _queryInfo = sentryQueryInfo;
        }

        public override FieldInfo RegisteredField => MainTable.Registered;
        public override FieldInfo RegisteredAssociateIdField => MainTable.RegisteredAssociateId;

        public override int RegisteredAssociateId => GetIntField(MainTable.RegisteredAssociateId);

        public override int RowId => GetIntField(MainTable.HierarchyId);

        /// <summary>
        /// A row counts as new when its persisted primary key is zero, whatever value is currently
        /// being edited.
        /// </summary>
        public override bool IsNew => GetPersistedIntField(MainTable.PrimaryKeyField) == 0;
        public override bool IsGhostRow => GetIsGhostField(MainTable.HierarchyId);

        /// <summary>
        /// This and GroupId come from the logged-in principal, not from columns of the row.
        /// </summary>
        public override int AssociateId => SoContext.CurrentPrincipal.GetAssociateId();

        public override int GroupId => SoContext.CurrentPrincipal.GetGroupId();

        public static TableRight GetTableRight()
        {
            // With no principal, no access is granted. Otherwise the default is read-only, and
            // holding any one of the five listed function rights raises it to read, write, create
            // and delete with an empty reason. For example, a user with only "cs-categories" gets
            // full rights, while a user with none of them keeps read access with the reason "Need
            // admin rights".
            if (SoContext.CurrentPrincipal == null)
                return RightsFactory.Get(ETableRight.None, "Not logged in");

            var rights = RightsFactory.Get(ETableRight.Read, "Need admin rights");
            
            if (SoContext.CurrentPrincipal.HasFunctionRight("admin-all") ||
                SoContext.CurrentPrincipal.HasFunctionRight("admin-email-flow") ||
                SoContext.CurrentPrincipal.HasFunctionRight("admin-email-flow-assets") ||
                SoContext.CurrentPrincipal.HasFunctionRight("cs-system") ||
                SoContext.CurrentPrincipal.HasFunctionRight("cs-categories"))
                rights = RightsFactory.Get(ETableRight.WRITE | ETableRight.Read | ETableRight.Create | ETableRight.Delete, "");

            return rights;
        }

        protected override void ComputeTableRights()
        {
            var tableRights = GetTableRight();
            // Replaces whatever the main table entry held, so the result never depends on the
            // current row.
            _tableRights[MainTable] = tableRights;
        }

        protected override void ComputeFieldRights() { }

        protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
        {
            var targetTables = new List<TargetTableInfo>(1);
            foreach (TableInfo table in _queryInfo)
            {
                if (table is TargetTableInfo targetTable)
                    targetTables.Add(targetTable);
            }
            return targetTables;
        }

        public override Sentry GetRowSentry()
        {
            return new HierarchySentry(_queryInfo);
        }
    }

    public class HierarchySentryQueryInfo : SentryQueryInfo<HierarchyTableInfo>
    {
      readonly HierarchyTableInfo _hierarchyTableInfo = TablesInfo.GetHierarchyTableInfo();

        public HierarchySentryQueryInfo(HierarchyTableInfo tableInfo) : base(tableInfo, false)
        {
        }

        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }

        private readonly TableInfo[] _untypedTables = new TableInfo[] { };

        private readonly TableInfo[] _ownerTableCandidates = new TableInfo[]
            {
            };

        internal override void UpdateTypedMembers(PrivateSelect sql)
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
}
