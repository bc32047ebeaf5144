/*
 * Lists tickets as selection members, using the ticket table as the root with all ticket features
 * and a generic selection-member extender attached; each row's nav link hint is replaced with one
 * that opens its ticket.
 */
namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Util;

  /// <summary>
  /// Provides a nav link generator for tickets.
  /// </summary>
  public class TicketSelectionMemberExtender : TicketExtenderBase
  {
    private readonly TicketTableInfo _privateTable;

    /// <summary>Constructor</summary>
    public TicketSelectionMemberExtender()
      : base(Features.All)
    {
      _privateTable = TablesInfo.GetTicketTableInfo();
      AddAndInitializeExtensionProvider(new GenericTargetSelectionMemberExtender());
    }

    ///<inheritdoc/>
    protected override TicketTableInfo SetJoin()
    {
      // No join is added, so this table is the root the attached extender builds on.
      return _privateTable;
    }

    /// <inheritdoc />
    protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
    {
      base.InnerPopulateRowFromReader(reader, row);
      // Removing any "nav" hint set by the base first leaves only the ticket link; ticket id 42
      // gives "nav=ticket&ticket_id=42".
      row.RemoveLinkHint("nav");
      row.AddLinkHint("nav=ticket&ticket_id=" + reader.GetInt32(_privateTable.TicketId));
    }
  }
}
