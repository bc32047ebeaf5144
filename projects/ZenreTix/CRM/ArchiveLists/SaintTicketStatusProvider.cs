/*
 * Supplies a fixed two-item ticket status list: an "all" entry with id -1 followed by the open
 * status with id 1.
 */
using ZenreTix.CRM.Lists;

namespace ZenreTix.CRM.ArchiveLists
{
    [MDOProviderPlugin("saintTicketStatus")]
    public class SaintTicketStatusProvider : LiteralsOnlyBase
    {
        protected override void AddItems()
        {
            RawRootItems.Add(
                new SoListItem(
                    -1,
                    "[SR_ACTIVITY_TYPE_ALL]",
                    string.Empty,
                    string.Empty
                )
            );

            RawRootItems.Add(
                new SoListItem(
                    1,
                    "[SR_ROU_TICKET_OPEN_STATUS]",
                    string.Empty,
                    string.Empty
                )
            );
        }
    }
}
