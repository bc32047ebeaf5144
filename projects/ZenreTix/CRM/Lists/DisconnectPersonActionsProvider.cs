/*
 * Supplies the fixed choices for what happens to a person's activities when the person is
 * disconnected in a bulk update. There are three items, ids 1 to 3 with matching ranks, each with
 * a resource-string label and tooltip.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("DisconnectPersonActions")]
    public class DisconnectPersonActionsProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "DisconnectPersonActions";

        protected override void AddItems()
        {
            // Each item gets its tooltip from its own _TOOLTIP resource string. The rank equals
            // the id, so the list keeps this order.
            RawRootItems.Add(new SoListItem(1, "[SR_BULKUPDATE_ACTION_LEAVEALLACTIVITIES]", "[SR_BULKUPDATE_ACTION_LEAVEALLACTIVITIES_TOOLTIP]", 1, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(2, "[SR_BULKUPDATE_ACTION_MOVEALLACTIVITIES]", "[SR_BULKUPDATE_ACTION_MOVEALLACTIVITIES_TOOLTIP]", 2, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(3, "[SR_BULKUPDATE_ACTION_MOVEALLACTIVITIESSTARTINGAFTER]", "[SR_BULKUPDATE_ACTION_MOVEALLACTIVITIESSTARTINGAFTER_TOOLTIP]", 3, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
        }
    }
}
