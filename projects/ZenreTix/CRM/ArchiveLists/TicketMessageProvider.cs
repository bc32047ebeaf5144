/*
 * Lists ticket messages and builds a link hint for each row that opens the message's ticket.
 * InnerMapFields caches the message table and adds the message id, ticket id and customer id to
 * the query's return fields. InnerPopulateRowFromReader then reads those ids from each row, so
 * field mapping must run before any rows are populated.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Plugins;
using Archive = ZenreTix.CRM.ArchiveLists;
using System;
using System.Web;
using ZenreTix.Data.Persistence;
using D = ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends the ticket message entity to archive lists.
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class TicketMessageProvider :
        TypedQueryProviderBase<ArchiveRow, TicketMessageTicketMessageExtender>
    {
        public const string ProviderName = "TicketMessage";
        private EjMessageTableInfo _ourMessage;
        private const string _messageEntityName = "ticketmessage";
        private const string _ticketEntityName = "ticket";

        public TicketMessageProvider()
            : base(
           new ArchiveRowTypeInfo(_messageEntityName, "Ticket Message", false),
           new TicketMessageTicketMessageExtender())
        {
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The customer id is passed as person_id. The internal ticket base URL is URL-encoded
            // so that its own separators stay inside the url parameter.
            row.AddLinkHint("nav=ticket&ticket_id=" + reader.GetInt32(_ourMessage.TicketId) +
                            "&person_id=" + reader.GetInt32(_ourMessage.CustomerId) + "&url=" +
                            HttpUtility.UrlEncode(CustomerService.GetBaseUrl(_ticketEntityName, CustomerService.CsUrlType.Internal)));
        }

        public override void InnerMapFields()
        {
            // Until this runs, _ourMessage is null and populating a row would fail.
            this._ourMessage = (EjMessageTableInfo)this.PrimaryTable;
            this.Query.Query.ReturnFields.Add(this._ourMessage.EjMessageId);
            this.Query.Query.ReturnFields.Add(this._ourMessage.TicketId);
            this.Query.Query.ReturnFields.Add(this._ourMessage.CustomerId);
        }

        /// <summary>
        /// Every row is reported as a ticket message, whatever the reader holds.
        /// </summary>
        protected override String GetEntityName(SoDataReader reader)
        {
            return _messageEntityName;
        }
    }
}
