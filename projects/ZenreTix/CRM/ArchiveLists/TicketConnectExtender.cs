namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a connected ticket when there is a ticket associated.
  /// </summary>
  public class TicketConnectExtender : TicketExtenderBase
  {
    private TicketTableInfo _primaryTable = TablesInfo.GetTicketTableInfo();

    /// <summary>Constructor</summary>
    public TicketConnectExtender()
      : base(TicketExtenderBase.Features.None)
    {
    }

    ///<inheritdoc/>
    protected override TicketTableInfo SetJoin()
    {
      TicketTableInfo leftHandTable = (TicketTableInfo)Parent.TableToExtend;

      // Restricting on connect id forces an inner join, so only tickets with a connected ticket
      // match.
      if (WantColumnForRestriction(_colConnectId))
      {
        this.RootQuery.Query.JoinRestriction.InnerJoin(leftHandTable.ConnectId.Equal(_primaryTable.TicketId));
      }
      else
      {
        SetLeftOuterOrInnerJoin(leftHandTable.ConnectId.Equal(_primaryTable.TicketId));
      }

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
