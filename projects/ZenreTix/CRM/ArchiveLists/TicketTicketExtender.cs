namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a ticket when there is a ticket associated.
  /// </summary>
  public class TicketTicketExtender : TicketExtenderBase
  {
    private TicketTableInfo _primaryTable = TablesInfo.GetTicketTableInfo();

    /// <summary>Constructor</summary>
    public TicketTicketExtender() : base(Features.All)
    {
    }

    ///<inheritdoc/>
    protected override TicketTableInfo SetJoin()
    {
      // No join is added; the ticket table is the root of the query.
      return (TicketTableInfo)TableToExtend;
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
