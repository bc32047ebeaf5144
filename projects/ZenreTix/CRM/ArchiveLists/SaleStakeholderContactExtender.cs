using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The stakeholder's contact (company). Stakeholders whose contact is stopped are left
    /// out when DropStoppedContacts is set.
    /// </summary>
    public class SaleStakeholderContactExtender : ContactExtenderBase
    {
        public SaleStakeholderContactExtender(Features features) : base(features) { }

        public SaleStakeholderContactExtender() : this(Features.Shallow) { }

        protected override ContactTableInfo SetJoin()
        {
            ContactTableInfo contactTable = TablesInfo.GetContactTableInfo();
            SaleStakeholderTableInfo stakeholderTable = (SaleStakeholderTableInfo)Parent.TableToExtend;

            RootQuery.Query.JoinRestriction.LeftOuterJoin(stakeholderTable.ContactId.Equal(contactTable.ContactId));
            // A stakeholder with no contact has no contact to be stopped.
            if (DropStoppedContacts)
                RootQuery.Query.RestrictionAnd(stakeholderTable.ContactId.Equal(S.Parameter(0)).Or(contactTable.Xstop.Equal(S.Parameter(0))));
            return contactTable;
        }
    }
}
