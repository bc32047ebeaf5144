using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The stakeholder's person. Stakeholders whose person is retired are left out
    /// when DropRetiredPersons is set.
    /// </summary>
    public class SaleStakeholderPersonExtender : PersonExtenderBase
    {
        public SaleStakeholderPersonExtender(Features features) : base(features) { }

        public SaleStakeholderPersonExtender() : this(Features.Shallow) { }

        protected override PersonTableInfo SetJoin()
        {
            PersonTableInfo personTable = TablesInfo.GetPersonTableInfo();
            SaleStakeholderTableInfo stakeholderTable = (SaleStakeholderTableInfo)Parent.TableToExtend;

            RootQuery.Query.JoinRestriction.LeftOuterJoin(stakeholderTable.PersonId.Equal(personTable.PersonId));
            // A stakeholder with no person has no person to be retired.
            if (DropRetiredPersons)
                RootQuery.Query.RestrictionAnd(stakeholderTable.PersonId.Equal(S.Parameter(0)).Or(personTable.Retired.Equal(S.Parameter(0))));
            return personTable;
        }
    }
}
