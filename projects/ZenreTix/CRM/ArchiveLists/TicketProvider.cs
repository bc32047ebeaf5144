using System.Web;
using ZenreTix.Metadata;
using ZenreTix.SoCRM;
using ZenreTix.CRM;
using ZenreTix.SoData;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.SoCRM.ArchiveLists;
using System.Data;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Ticket list that offers closed tickets as a second entity, which a user can choose to
	/// display.
	/// </summary>
	[ArchiveProvider("Ticket")]
	public class TicketProvider : TypedQueryProviderBase<ArchiveRow, TicketTicketExtender>
	{
		public const string ProviderName = "Ticket";
		private TicketTableInfo _ourTicket;
		private const string _ticketEntityName = "ticket";
		private const string _ticketEntityDisplayClosed = "ticketdisplayclosed";

		public TicketProvider()
        : base(new ArchiveRowTypeInfo(_ticketEntityName, "[SR_PL_TICKETS]", false), new TicketTicketExtender())
		{
			// The closed-ticket entity is registered with extra flags, unlike the base ticket
			// entity.
			this.RegisterEntity(new ArchiveRowTypeInfo(_ticketEntityDisplayClosed, "[SR_TICKETARCHIVE_STATUS_CLOSED]", "", true, true));
            // Both entities are wanted by default.
            this.SetDesiredEntities(_ticketEntityName, _ticketEntityDisplayClosed);
            // The link hint of every row reads the ticket's id and its customer.
            _ourTicket = (TicketTableInfo)PrimaryTable;
            this.Query.Query.ReturnFields.Add(_ourTicket.CustId);
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// The link hint needs the ticket id and customer id from the reader, plus the internal
			// ticket base url, which is url-encoded so it can sit inside the query string.
			row.AddLinkHint("nav=ticket&ticket_id=" + reader.GetInt32(_ourTicket.TicketId) + "&person_id="
				            + reader.GetInt32(_ourTicket.CustId) + "&url="
				            + HttpUtility.UrlEncode(CustomerService.GetBaseUrl(_ticketEntityName, CustomerService.CsUrlType.Internal)));
		}

		/// <summary>
		/// Resolve the entity that the given row should have. Usually returns
		/// the name of the provider by default. Subclasses or extenders can
		/// return a more specific name.
		/// </summary>
		protected override string GetEntityName(SoDataReader reader)
		{
			// Every row is reported as the plain ticket entity, including rows that come through
			// the closed-ticket entity.
			return _ticketEntityName;
		}
	}
}
