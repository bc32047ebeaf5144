namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a ticket when there is a ticket message pressent.
  /// </summary>
  public class TicketMessageTicketExtender : TicketExtenderBase
  {
    private EjMessageTableInfo _primaryTable = TablesInfo.GetEjMessageTableInfo();

    /// <summary>
    /// Initializes a new instance of the <see cref="TicketMessageTicketExtender"/> class.
    /// </summary>
    public TicketMessageTicketExtender() : base(TicketExtenderBase.Features.All)
    {
    }

    ///<inheritdoc/>
    protected override TicketTableInfo SetJoin()
    {
      TicketTableInfo tiTicket = TablesInfo.GetTicketTableInfo();
      EjMessageTableInfo tiTM = (EjMessageTableInfo)Parent.TableToExtend;

      // The base picks an outer or an inner join between the message and its ticket.
      SetLeftOuterOrInnerJoin(tiTM.TicketId.Equal(
        tiTicket.TicketId));

      return tiTicket;
    }
  }
}
