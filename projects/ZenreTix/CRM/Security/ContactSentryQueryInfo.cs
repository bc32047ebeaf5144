/*
 * Describes which tables the contact sentry reads rights for when a query is analysed, building on
 * the generic SentryQueryInfo logic. Five typed related tables (address, interest, phone, email,
 * URL) live in fields that UpdateTypedMembers swaps for the instances already joined in the query,
 * so rights refer to the same table instances the query uses. Two fixed arrays feed the base
 * class. One lists the untyped tables the contact structure covers. The other lists owner
 * candidates whose foreign keys to the contact's primary key become parent fields during
 * AnalyzeQuery.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Mail;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.License;

namespace ZenreTix.CRM.Security
{
    public class ContactSentryQueryInfo : SentryQueryInfo<ContactTableInfo>
    {
        /// <summary>
        /// These fields are not readonly because UpdateTypedMembers overwrites them by reference
        /// with the query's joined instances. When no such join exists, the fresh instance from
        /// TablesInfo stays.
        /// </summary>
        private AddressTableInfo _addressTable = TablesInfo.GetAddressTableInfo();
        private ContactInterestTableInfo _interestTable = TablesInfo.GetContactInterestTableInfo();
        private PhoneTableInfo _phoneTable = TablesInfo.GetPhoneTableInfo();
        private EmailTableInfo _emailTable = TablesInfo.GetEmailTableInfo();
        private URLTableInfo _urlTable = TablesInfo.GetURLTableInfo();

        /// <summary>
        /// Readonly fixes only the array reference; ReplaceRelatedTableInstance overwrites elements
        /// in place, so each instance keeps its own copy of these lists.
        /// </summary>
        private readonly TableInfo[] _contactCoveredTables = { TablesInfo.GetTextTableInfo(), TablesInfo.GetUDContactSmallTableInfo(), TablesInfo.GetUDContactLargeTableInfo() };
        private readonly TableInfo[] _ownerTableCandidates = { TablesInfo.GetAppointmentTableInfo(), TablesInfo.GetProjectMemberTableInfo(), TablesInfo.GetSaleTableInfo(), TablesInfo.GetSelectionMemberTableInfo() };

        public ContactSentryQueryInfo(ContactTableInfo contactTableInfo)
            : base(contactTableInfo, false)
        {
        }

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            ReplaceRelatedTableInstance(original, replacement, _contactCoveredTables);
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
        }

        /// <summary>
        /// This replaces the base version rather than extending it, so the visible-for table is
        /// left untouched. Because hasVisibleFor is false, that table is never enumerated anyway.
        /// </summary>
        internal override void UpdateTypedMembers(PrivateSelect sql)
        {
            UpdateRelatedTableInfo(sql, ref _addressTable);
            UpdateRelatedTableInfo(sql, ref _interestTable);
            UpdateRelatedTableInfo(sql, ref _phoneTable);
            UpdateRelatedTableInfo(sql, ref _emailTable);
            UpdateRelatedTableInfo(sql, ref _urlTable);
        }

        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }

        protected override TableInfo[] GetUntypedMembers()
        {
            return _contactCoveredTables;
        }

        /// <summary>
        /// The getters read the current fields, so calling this after UpdateTypedMembers yields the
        /// query's own instances.
        /// </summary>
        protected override TableInfo[] GetTypedMembers()
        {
            // no specific order here
            return new TableInfo[] { AddressTableInfo, PhoneTableInfo, EmailTableInfo, UrlTableInfo, InterestTableInfo };
        }

        public AddressTableInfo AddressTableInfo => _addressTable;

        public ContactInterestTableInfo InterestTableInfo => _interestTable;

        public PhoneTableInfo PhoneTableInfo => _phoneTable;

        public EmailTableInfo EmailTableInfo => _emailTable;

        public URLTableInfo UrlTableInfo => _urlTable;
    }
}
