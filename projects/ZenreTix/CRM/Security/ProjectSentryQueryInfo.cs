/*
 * Describes the tables a project sentry query covers around the main project table. The member and
 * publish tables are typed members, and UpdateTypedMembers passes each by reference for rebinding
 * against a given select. The phone, email, URL, text and two user-defined project tables are
 * untyped members. Appointment and sale tables are the owner table candidates. The member table
 * comes from the constructor, while the publish table starts as the default TablesInfo instance.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Holds SentryQuery info about project rows and related tables
    /// </summary>
    public class ProjectSentryQueryInfo : SentryQueryInfo<ProjectTableInfo>
    {
        /// <summary>
        /// Not readonly because UpdateTypedMembers passes it by reference, and MemberTableInfo
        /// returns whichever instance it holds at the time.
        /// </summary>
        ProjectMemberTableInfo _memberTableInfo;
        PublishTableInfo _publishTableInfo = TablesInfo.GetPublishTableInfo();
        /// <summary>
        /// Readonly fixes only the array reference, so its elements stay open to
        /// ReplaceRelatedTableInstance, which receives this array.
        /// </summary>
        readonly TableInfo[] _untypedTables = new TableInfo[]{
            TablesInfo.GetPhoneTableInfo(),
            TablesInfo.GetEmailTableInfo(),
            TablesInfo.GetURLTableInfo(),
            TablesInfo.GetTextTableInfo(),
            TablesInfo.GetUDProjectSmallTableInfo(),
            TablesInfo.GetUDProjectLargeTableInfo()
        };
        readonly TableInfo[] _ownerTableCandidates = new TableInfo[]{
            TablesInfo.GetAppointmentTableInfo(),
            TablesInfo.GetSaleTableInfo()
        };

        /// <inheritdoc />
        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }
        /// <summary>
        /// Initializes a new instance of ProjectSentryQueryInfo
        /// </summary>
        /// <param name="projectTableInfo">ProjectTableInfo</param>
        /// <param name="projectMemberTableInfo">ProjectMemberTableInfo</param>
        public ProjectSentryQueryInfo(ProjectTableInfo projectTableInfo, ProjectMemberTableInfo projectMemberTableInfo)
            : base(projectTableInfo, 
                   false)
        {
            _memberTableInfo = projectMemberTableInfo;
        }

        public ProjectMemberTableInfo MemberTableInfo
        {
            get { return _memberTableInfo; }
        }
               
        internal override void UpdateTypedMembers(PrivateSelect sql)
        {
            UpdateRelatedTableInfo(sql, ref _memberTableInfo);
            UpdateRelatedTableInfo(sql, ref _publishTableInfo);
        }

        protected override TableInfo[] GetTypedMembers()
        {
            // A new array is built on each call, so it holds the current field values after any
            // UpdateTypedMembers rebinding.
            return new TableInfo[]{
                _memberTableInfo,
                _publishTableInfo
             };
        }

        protected override TableInfo[] GetUntypedMembers()
        {
            return _untypedTables;
        }

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            // Only the untyped and owner-candidate arrays are passed here, so the member and
            // publish fields are left as they are.
            ReplaceRelatedTableInstance(original, replacement, _untypedTables);
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
        }

    }
}
