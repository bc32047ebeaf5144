using ZenreTix.CRM.Data;
using ZenreTix.Data;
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

        /// <summary>
        /// Starts as the default email flow table and is swapped for the instance joined in the
        /// query.
        /// </summary>
        private EmailFlowTableInfo _emailFlowTableInfo = TablesInfo.GetEmailFlowTableInfo();

        public EmailFlowTableInfo EmailFlowTableInfo
        {
            get { return _emailFlowTableInfo; }
        }

        public WorkflowSentryQueryInfo(WorkflowTableInfo tableInfo)
            : base(tableInfo, false)
        {
        }

        internal override void UpdateTypedMembers(PrivateSelect sql)
        {
            UpdateRelatedTableInfo(sql, ref _emailFlowTableInfo);
            base.UpdateTypedMembers(sql);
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
