/*
 * Query info for the target assignment sentry. It fetches the target assignment and publish table
 * infos from TablesInfo when each instance is built. Its untyped-member and owner-candidate tables
 * are both empty arrays, so replacing a related table instance finds nothing to change.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Security
{
    public class TargetAssignmentInfoSentryQueryInfo : SentryQueryInfo<TargetAssignmentInfoTableInfo>
    {
        private readonly TargetAssignmentInfoTableInfo _memberTableInfo = TablesInfo.GetTargetAssignmentInfoTableInfo();
        private readonly PublishTableInfo _publishTableInfo = TablesInfo.GetPublishTableInfo();

        readonly TableInfo[] _untypedTables = new TableInfo[0];

        readonly TableInfo[] _ownerTableCandidates = new TableInfo[0];

        protected override TableInfo[] GetOwnerTableCandidates() => _ownerTableCandidates;

        public TargetAssignmentInfoSentryQueryInfo(TargetAssignmentInfoTableInfo tableInfo) : base(tableInfo, false) { }

        public TargetAssignmentInfoTableInfo MemberTableInfo => _memberTableInfo;
        public PublishTableInfo PublishTableInfo => _publishTableInfo;

        protected override TableInfo[] GetUntypedMembers() => _untypedTables;

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            // Both arrays have length zero, so neither call has an entry to replace.
            ReplaceRelatedTableInstance(original, replacement, _untypedTables);
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
        }
    }
}
