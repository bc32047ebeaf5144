/*
 * Supplies the four time-counter choices for a ticket status: None, Internally, Externally and
 * Queue, in that order. Each has its enum value as id, a resource-tag name, no tooltip, and the
 * enum name as the fourth constructor value.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("TicketStatusTimeCounter")]
    public class TicketStatusTimeCounterProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "TicketStatusTimeCounter";

        protected override void AddItems()
        {
            AddItem(TicketStatusTimeCounter.None, "[SR_NONE_WITH_CAPITAL_LETTER]");
            AddItem(TicketStatusTimeCounter.Internally, "[SR_TICKETSTATUS_TIMECOUNTER_INTERNALLY]");
            AddItem(TicketStatusTimeCounter.Externally, "[SR_TICKETSTATUS_TIMECOUNTER_EXTERNALLY]");
            AddItem(TicketStatusTimeCounter.Queue, "[SR_TICKETSTATUS_TIMECOUNTER_QUEUE]");
        }

        private void AddItem(TicketStatusTimeCounter status, string name)
        {
            var item = new SoListItem((int)status, name, string.Empty, status.ToString());
            RawRootItems.Add(item);
        }
    }
}
