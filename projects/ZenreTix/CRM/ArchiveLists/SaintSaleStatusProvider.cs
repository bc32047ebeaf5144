/*
 * Adds an item with id -1 and the direction "all" label before the items SaleStatusProvider
 * supplies.
 */
using ZenreTix.CRM.Lists;

namespace ZenreTix.CRM.ArchiveLists
{
    [MDOProviderPlugin("saintSaleStatus")]
    public class SaintSaleStatusProvider : SaleStatusProvider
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

            // Placed after the insert so -1 comes first.
            base.AddItems();
        }
    }
}
