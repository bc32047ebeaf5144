/*
 * Joins a contact table to tickets on the ticket's contact id, with the join kind chosen by
 * SetLeftOuterOrInnerJoin, and records that table on the root query as ShadowContactTableInfo. The
 * parameterless constructor uses Shallow features.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Joiners
{
    public class TicketContactExtender : ContactExtenderBase
    {
        public TicketContactExtender()
            : base(Features.Shallow) {}
        public TicketContactExtender(Features features)
            : base(features) {}

        protected override ContactTableInfo SetJoin()
        {
            ContactTableInfo shadowContactTable = RootQuery.ShadowContactTableInfo = TablesInfo.GetContactTableInfo();
            TicketTableInfo parentTable = (TicketTableInfo)Parent.TableToExtend; // for convenience
            SetLeftOuterOrInnerJoin(parentTable.ContactId.Equal(shadowContactTable.ContactId));
            return shadowContactTable;
        }
    }

}
