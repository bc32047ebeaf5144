/*
 * Query info for dashboards that covers only the main table. The untyped and owner-candidate
 * arrays are empty, typed members default to none, and hasVisibleFor is false, so enumeration
 * yields just the dashboard table. It also exposes separate dashboard and publish table instances
 * taken from TablesInfo.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.License;

namespace ZenreTix.CRM.Security
{
    public class DashboardSentryQueryInfo : SentryQueryInfo<DashboardTableInfo>
    {
        private readonly DashboardTableInfo _memberTableInfo = TablesInfo.GetDashboardTableInfo();
        private readonly PublishTableInfo _publishTableInfo = TablesInfo.GetPublishTableInfo();
        private readonly TableInfo[] _untypedTables = new TableInfo[0];
        private readonly TableInfo[] _ownerTableCandidates = new TableInfo[0];

        public DashboardSentryQueryInfo(DashboardTableInfo tableInfo)
            : base(tableInfo, false)
        {
        }

        public DashboardTableInfo MemberTableInfo => _memberTableInfo;
        public PublishTableInfo PublishTableInfo => _publishTableInfo;

        protected override TableInfo[] GetUntypedMembers()
        {
            return _untypedTables;
        }

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            // Both arrays are empty, so these calls find nothing to replace.
            ReplaceRelatedTableInstance(original, replacement, _untypedTables);
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
        }

        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }
    }
}
