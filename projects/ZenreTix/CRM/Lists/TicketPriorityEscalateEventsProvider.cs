/*
 * Supplies a fixed list of priority escalation actions: Stop, Continue and Restart, in that order,
 * each with a resource-tag name and tooltip. When the extra info contains "all" in any letter
 * case, a None item is added first, with empty name and tooltip and flagged as deleted.
 */
using ZenreTix.CD.DSL.Database;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfo(All, "Include all existing values in the enum")]
    public class TicketPriorityEscalateEventsProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "TicketPriorityEscalateEvent";
        public const string All = "all";

        protected override void AddItems()
        {
            if (!ExtraInfo.IsNullOrEmpty())
            {
                // This is a substring test on the lower-cased text, so any extra info that holds
                // "all" switches it on.
                if (ExtraInfo.ToLower().Contains(All))
                {
                    AddItem(TicketPriorityEscalateEvent.None, string.Empty, string.Empty, true);
                }
            }

            AddItem(TicketPriorityEscalateEvent.Stop, "[SR_COMMON_PRIORITYACTION_STOP]", "[SR_COMMON_PRIORITYACTION_STOP_TOOLTIP]");
            AddItem(TicketPriorityEscalateEvent.Continue, "[SR_COMMON_PRIORITYACTION_CONTINUE]", "[SR_COMMON_PRIORITYACTION_CONTINUE_TOOLTIP]");
            AddItem(TicketPriorityEscalateEvent.Restart, "[SR_COMMON_PRIORITYACTION_RESTART]", "[SR_COMMON_PRIORITYACTION_RESTART_TOOLTIP]");
        }

        private void AddItem(TicketPriorityEscalateEvent status, string name, string tooltip, bool deleted = false)
        {
            // The enum value becomes the item id and its name the fourth constructor value;
            // deleted defaults to false.
            var item = new SoListItem((int)status, name, tooltip, status.ToString()) {Deleted = deleted};
            RawRootItems.Add(item);
        }
    }
}
