namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for person customers when there is a ticket.
  /// </summary>
  public class TicketCustomersExtender : PersonExtenderBase
  {
    private PersonTableInfo _primaryTable = TablesInfo.GetPersonTableInfo();
    private TicketCustomersTableInfo _linkTable = TablesInfo.GetTicketCustomersTableInfo();

    /// <summary>Constructor</summary>
    public TicketCustomersExtender()
      : base(Features.ShallowContact)
    {
    }

    ///<inheritdoc/>
    protected override PersonTableInfo SetJoin()
    {
      TicketTableInfo leftHandTable = (TicketTableInfo)Parent.TableToExtend;

      // Goes through the ticket-customers link table, so a ticket with several customers produces
      // one row per customer.
      SetLeftOuterOrInnerJoin(leftHandTable.TicketId.Equal(_linkTable.TicketId));
      SetLeftOuterOrInnerJoin(_linkTable.CustomerId.Equal(_primaryTable.PersonId));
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
