namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a ownedby when there is a ticket.
  /// </summary>
  public class TicketOwnedByExtender : AssociateExtenderBase
  {
    private readonly AssociateTableInfo _primaryTable = TablesInfo.GetAssociateTableInfo();

    /// <summary>Constructor</summary>
    public TicketOwnedByExtender() : base()
    {
      SetIconHint("Ticket");
    }

    ///<inheritdoc/>
    protected override AssociateTableInfo SetJoin()
    {
      TicketTableInfo leftHandTable = (TicketTableInfo)Parent.TableToExtend;

      // Owner is matched by EjUserId, the same key TicketCreatedByExtender uses.
      SetLeftOuterOrInnerJoin(leftHandTable.OwnedBy.Equal(_primaryTable.EjUserId));

      return _primaryTable;
    }

    /// <inheritdoc />
    public override TableInfo TableToExtend
    {
      get
      {
        return _primaryTable;
      }
    }
  }
}
