/*
 * Lists five base ticket statuses as fixed items under the provider name TicketStatus, each using
 * its enum number as the id and a text resource tag as the name; AddItems fills RawRootItems
 * through the private AddItem helper.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("TicketStatus")]
    public class TicketStatusProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "TicketStatus";

        protected override void AddItems()
        {
            // Deleted and Connected are listed but marked deleted, so existing values still show a
            // name.
            AddItem(TicketBaseStatus.Active, "[SR_TICKETARCHIVE_STATUS_OPEN]");
            AddItem(TicketBaseStatus.Closed, "[SR_TICKETARCHIVE_STATUS_CLOSED]");
            AddItem(TicketBaseStatus.Postponed, "[SR_TICKETARCHIVE_STATUS_INACTIVE]");
            AddItem(TicketBaseStatus.Deleted, "[SR_TICKETARCHIVE_STATUS_DELETED]", true);
            AddItem(TicketBaseStatus.Merged, "[SR_TICKETARCHIVE_STATUS_CONNECTED]", true);
        }

        /// <summary>
        /// The tooltip is always empty and the enum name goes into the fourth argument, so renaming
        /// a member changes that value; deleted defaults to false.
        /// </summary>
        private void AddItem(TicketBaseStatus status, string name, bool deleted = false)
        {
            var item = new SoListItem((int)status, name, string.Empty, status.ToString()) {Deleted = deleted};
            RawRootItems.Add(item);
        }
    }
}
