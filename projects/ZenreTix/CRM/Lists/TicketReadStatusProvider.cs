/*
 * Supplies the list of ticket read states. Each item's id is the enum's numeric value, and its
 * name is a bracketed resource tag.
 */
using ZenreTix.Data;
using System;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("TicketRead")]
    public class TicketReadStatusProvider : LiteralsOnlyBase
    {
        /// <summary>
        /// Same text as the plug-in attribute, so code can refer to this list by a constant.
        /// </summary>
        public const string ProviderName = "TicketRead";

        protected override void AddItems()
        {
            // Unknown stays in the list so stored values still resolve, but is marked deleted.
            AddItem(TicketReadStatus.Unknown, "[SR_ORIGIN_UNKNOWN]").Deleted = true;
            AddItem(TicketReadStatus.Green, "[SR_READ_BY_OWNER]");
            AddItem(TicketReadStatus.Yellow, "[SR_NEW_INFORMATION]");
            AddItem(TicketReadStatus.Red, "[SR_NOT_READ_BY_OWNER]");
        }

        private ISoListItem AddItem(TicketReadStatus read, string name)
        {
            // The id comes from the enum, so the stored numbers match the list ids.
            ISoListItem item = new SoListItem(Convert.ToInt32(read), name, string.Empty, string.Empty);
            RawRootItems.Add(item);

            return item;
        }
    }
}
