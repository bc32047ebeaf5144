namespace ZenreTix.CRM.ArchiveLists
{
  using System;
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a associate when there is a associate associated.
  /// </summary>
  public class SuperListColumnSizeAssociateExtender : AssociateExtenderBase
  {
    /// <summary>Constructor</summary>
    public SuperListColumnSizeAssociateExtender() : base()
    {
      SetIconHint("Associate");
    }

    ///<inheritdoc/>
    protected override AssociateTableInfo SetJoin()
    {
      // Any other parent type is rejected, because the cast below assumes the parent's table is a
      // column-size table.
      if (!(Parent is SuperListColumnSizeExtenderBase))
      {
        Exception exx = new ZenreTix.Exceptions.SoException("SuperListColumnSizeAssociateExtender can only extend a SuperListColumnSizeExtenderBase", true);
        throw exx;
      }
      SuperListColumnSizeTableInfo leftHandTable = (SuperListColumnSizeTableInfo)Parent.TableToExtend;
      AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();

      // A left outer join keeps column-size rows that have no associate.
      this.RootQuery.Query.JoinRestriction.LeftOuterJoin(leftHandTable.AssocId.Equal(associateTable.AssociateId));
      return associateTable;
    }
  } // class
} // namespace
