using System.Web;

using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Framework;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Static provider for the selection archive window.
	/// <para>
	/// One archive row is generated per row in SR_SELECTION_MEMBERS that matches the selection id.
	/// </para>
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class TicketSelectionStaticProviderV2 : StaticSelectionProviderBase<ArchiveRow, TicketSelectionMemberExtender>
	{
		/// <summary>
		/// Name referenced by the ticket root provider and the combined ticket provider.
		/// </summary>
		public const string ProviderName = "TicketStaticSelectionV2";
		private const string _ticketEntityName = "ticket";

		public TicketSelectionStaticProviderV2()
			: base(new ArchiveRowTypeInfo(_ticketEntityName, "[SR_SINGULAR_TICKET]", false), new TicketSelectionMemberExtender()) { }

		/// <summary>
		/// Method for converting the current row in reader to an archive row.
		/// Can be used by other archive providers to to partial archive rows to full archive rows.
		/// </summary>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// The base hints are kept. The ticket, person and url hints below are appended to
			// them.
			base.InnerPopulateRowFromReader(reader, row);
			var t = TableToExtend as TicketTableInfo;
			// Add the required link hints so we can identify what row in the archive list got modified. 
			row.AddLinkHint("nav=" + _ticketEntityName + "&ticket_id=" + reader.GetInt32(t.TicketId).ToString() + "&person_id=" + reader.GetInt32(t.CustId).ToString() + "&url=" + HttpUtility.UrlEncode(CustomerService.GetBaseUrl(_ticketEntityName, CustomerService.CsUrlType.Internal)));
		}		
	}
}
