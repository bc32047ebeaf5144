namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract createdBy when there is a ticket.
  /// </summary>
  public class TicketCreatedByExtender : AssociateExtenderBase
  {
    /// <summary>Constructor</summary>
    public TicketCreatedByExtender() : base()
    {
      SetIconHint("Ticket");
    }

    ///<inheritdoc/>
    protected override AssociateTableInfo SetJoin()
    {
      TicketTableInfo leftHandTable = (TicketTableInfo)Parent.TableToExtend;
      AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();

      // Matches on the associate's EjUserId, not AssociateId, because CreatedBy holds a user id.
      SetLeftOuterOrInnerJoin(leftHandTable.CreatedBy.Equal(associateTable.EjUserId));
      return associateTable;
    }
  }
}
