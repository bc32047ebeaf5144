/*
 * Joins selections to a link through its destination side. The selection id must equal the
 * relation's destination record, and the destination table must be the selection table's number,
 * so links to other record types with the same id are left out.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public class LinksSelectionBySourceLeftExtender : SelectionLinkExtender
    {
        protected override SelectionTableInfo SetJoin()
        {
            SelectionTableInfo sti = TablesInfo.GetSelectionTableInfo();
            // The parent must extend a relations table; otherwise this cast throws.
            RelationsTableInfo relationTableInfo = (RelationsTableInfo)Parent.TableToExtend;
            RootQuery.Query.JoinRestriction.InnerJoin(relationTableInfo.DestinationRecord.Equal(sti.SelectionId),
                relationTableInfo.DestinationTable.Equal(S.Parameter(sti.Definition.TableNumber)));
            return sti;
        }
    }
}
