/*
 * Extends a relations list with the associate registered on each relation, joined on
 * RegisteredAssociateId, and sets the Relation icon hint.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
  public class RelationAssociateExtender : AssociateExtenderBase
  {
    public RelationAssociateExtender()
    {
      SetIconHint("Relation");
    }

    protected override AssociateTableInfo SetJoin()
    {
        // The parent must extend the relations table for this cast to succeed.
        var relationsTable = (RelationsTableInfo)Parent.TableToExtend;

        var associateTable = TablesInfo.GetAssociateTableInfo();
        SetLeftOuterOrInnerJoin(relationsTable.RegisteredAssociateId.Equal(associateTable.AssociateId));

        return associateTable;
    }
  }
}
