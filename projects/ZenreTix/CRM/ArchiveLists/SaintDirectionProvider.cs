/*
 * Adds an "all" item with id -1 before the items DirectionProvider supplies.
 */
using ZenreTix.CRM.Lists;

namespace ZenreTix.CRM.ArchiveLists
{
    [MDOProviderPlugin("saintDirection")]
    public class SaintDirectionProvider : DirectionProvider
    {
        protected override void AddItems()
        {
            RawRootItems.Add(
                new SoListItem(
                    -1,
                    "[SR_ACTIVITY_DIRECTION_ALL]",
                    string.Empty,
                    string.Empty
                )
            );

            // Called after the insert so the -1 item stays first.
            base.AddItems();
        }
    }
}
