/*
 * Joins selections to a link through its source side. The selection id must equal the relation's
 * source record, and the source table must be the selection table's number, so links from other
 * record types with the same id are left out.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public class LinksSelectionBySourceRightExtender : SelectionLinkExtender
    {
        protected override SelectionTableInfo SetJoin()
        {
            SelectionTableInfo sti = TablesInfo.GetSelectionTableInfo();
            // The parent must extend a relations table; otherwise this cast throws.
            RelationsTableInfo relationTableInfo = (RelationsTableInfo)Parent.TableToExtend;
            RootQuery.Query.JoinRestriction.InnerJoin(relationTableInfo.SourceRecord.Equal(sti.SelectionId),
                relationTableInfo.SourceTable.Equal(S.Parameter(sti.Definition.TableNumber)));
            return sti;
        }
    }
}
