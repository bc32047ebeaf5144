using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Plugins;
using Archive = ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Extends the ticket entity to archive lists.
	/// </summary>
	[ArchiveProvider("SimpleTicket", 1073741823)]
	public class SimpleTicketsProvider: 
        TypedQueryProviderBase<ArchiveRow, SimpleTicketExtender>
	{
		public SimpleTicketsProvider() : 
			base(new ArchiveRowTypeInfo("ticket", "[SR_SINGULAR_TICKET]", false)) 
		{
		}

        /// <summary>
        /// Each row links to its ticket, for example "nav=ticket&amp;ticket_id=21".
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The cast relies on the ticket extender's SetJoin returning a TicketTableInfo.
            TicketTableInfo tbl = (TicketTableInfo)this.PrimaryTable;

            // Add link hint used by outlook and CRM NET
            row.AddLinkHint("nav=ticket&ticket_id="
                + reader.GetInt32(tbl.TicketId));
        }
	}
}
