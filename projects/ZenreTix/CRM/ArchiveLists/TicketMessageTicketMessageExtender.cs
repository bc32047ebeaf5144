namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a ticket message when there is a ticket message pressent.
  /// </summary>
  public class TicketMessageTicketMessageExtender : TicketMessageExtenderBase
  {
    private EjMessageTableInfo _primaryTable = TablesInfo.GetEjMessageTableInfo();

    /// <summary>Constructor</summary>
    public TicketMessageTicketMessageExtender()
      : base()
    {
      // Do nothing!
    }

    ///<inheritdoc/>
    protected override EjMessageTableInfo SetJoin()
    {
      // No join is added; the message table itself is the root of the query.
      return (EjMessageTableInfo)TableToExtend;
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
