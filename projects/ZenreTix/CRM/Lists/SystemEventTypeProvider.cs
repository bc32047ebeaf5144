/*
 * Supplies four literal system event items with resource-string names and a "kSE…" key in the
 * list-name slot.
 */
using ZenreTix.CRM.DataTypes;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class SystemEventTypeProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "SystemEventType";

        protected override void AddItems()
        {
            // Enter the items in rank order ascending (1, 2, 3 etc)
            int rank = 1;
            // The variable named rank is used as the id, so the items get ids 1 to 4 in order. The
            // rank argument is 1 for every item.
            RawRootItems.Add(new SoListItem(rank++, "[SR_SE_MENU_NOLOGIN]", string.Empty, (short)1, false, "kSENoLogin", 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(rank++, "[SR_SE_MENU_NOFREETEXT]", string.Empty, (short)1, false, "kSENoFreetext", 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(rank++, "[SR_SE_MENU_NOTRAVEL]", string.Empty, (short)1, false, "kSENoTravel", 0, string.Empty, string.Empty, string.Empty, ""));
            RawRootItems.Add(new SoListItem(rank++, "[SR_SE_MESSAGEOFDAY]", string.Empty, (short)1, false, "kSEMessageOfTheDay", 0, string.Empty, string.Empty, string.Empty, ""));
        }
    }
}
