using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// This class contains meta-data about an Associate query: the main table and the related
    /// user role, user group, credentials and license tables that the sentry checks.
    /// </summary>
    public class AssociateSentryQueryInfo : SentryQueryInfo<AssociateTableInfo>
    {
        /// <summary>
        /// Owner candidates are empty, so the Associate query has no owner table to join.
        /// </summary>
        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }
        #region Interesting tables
        UserRoleLinkTableInfo _userRoleLink = TablesInfo.GetUserRoleLinkTableInfo();
        UserGroupLinkTableInfo _userGroupLink = TablesInfo.GetUserGroupLinkTableInfo();
        CredentialsTableInfo _credentials = TablesInfo.GetCredentialsTableInfo();
        LicenseAssocLinkTableInfo _licenses = TablesInfo.GetLicenseAssocLinkTableInfo();

        // the queries only really need to know about my member tables, and not the other way around, since 
        // the query is built for an existing Associate row.
        readonly TableInfo[] _associateCoveredTables = new TableInfo[] { };
        readonly TableInfo[] _ownerTableCandidates = new TableInfo[] { };


        #endregion

        /// <summary>
        /// This constructor is used by the meta-data builder.
        /// </summary>
        /// <param name="associateTableInfo">The associate table of the query.</param>
        public AssociateSentryQueryInfo(AssociateTableInfo associateTableInfo)
            :
            base(associateTableInfo, false)
        {
        }

        internal override void UpdateTypedMembers(PrivateSelect sql)
        {
        }

        /// <summary>
        /// This tells the query modifier which tables to add if they do not exist
        /// </summary>
        protected override TableInfo[] GetUntypedMembers()
        {
            return _associateCoveredTables;
        }

        protected override TableInfo[] GetTypedMembers()
        {
            // These four tables are the ones the Associate sentry computes derived rights for.
            return new TableInfo[] { _userRoleLink, _userGroupLink, _credentials, _licenses };
        }

        public UserRoleLinkTableInfo UserRoleLinkTableInfo
        {
            get { return _userRoleLink; }
        }
        public UserGroupLinkTableInfo UserGroupLinkTableInfo
        {
            get { return _userGroupLink; }
        }
        public CredentialsTableInfo CredentialsTableInfo
        {
            get { return _credentials; }
        }
        public LicenseAssocLinkTableInfo LicenseAssocLinkTableInfo
        {
            get { return _licenses; }
        }

        /// <summary>
        /// This tells the query modifier to replace an original TableInfo with a copy
        /// </summary>
        /// <param name="original">The table to replace.</param>
        /// <param name="replacement">The copy to use instead.</param>
        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
            TableInfo[] specialTables = new TableInfo[] { _userRoleLink, _userGroupLink, _credentials, _licenses };
            ReplaceRelatedTableInstance(original, replacement, specialTables);
            // A replacement of a different type turns the field into null because of the as cast.
            _userRoleLink = specialTables[0] as UserRoleLinkTableInfo;
            _userGroupLink = specialTables[1] as UserGroupLinkTableInfo;
            _credentials = specialTables[2] as CredentialsTableInfo;
            _licenses = specialTables[3] as LicenseAssocLinkTableInfo;
        }    
    }
}
