using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Query info for workflows: no untyped or owner tables, so only the main table is enumerated.
    /// </summary>
    public class WorkflowSentryQueryInfo : SentryQueryInfo<WorkflowTableInfo>
    {
        private readonly TableInfo[] _untypedTables = new TableInfo[0];
        private readonly TableInfo[] _ownerTableCandidates = new TableInfo[0];

        public WorkflowSentryQueryInfo(WorkflowTableInfo tableInfo)
            : base(tableInfo, false)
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

        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }
    }
}
