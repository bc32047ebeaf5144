using System.Collections.Generic;
using ZenreTix.CRM.Lists;

namespace ZenreTix.CRM.Entities;

/// <summary>
/// The synchronous members of <see cref="IInterestHelper"/> that the service implementations and the bulk
/// update use (RootItems, HeadingItems, SetItemSelection), as <see cref="SoListSyncMembers"/> gives them for
/// the lists: they run the async members, whose steps run synchronously.
/// </summary>
public static class InterestHelperSyncMembers
{
    extension(IInterestHelper helper)
    {
        public List<ISoListItem> RootItems => helper.GetRootItemsAsync().GetAwaiter().GetResult();

        public List<ISoListHeading> HeadingItems => helper.GetHeadingItemsAsync().GetAwaiter().GetResult();

        public void SetItemSelection(int interestId, bool isSelected)
        {
            helper.SetItemSelectionAsync(interestId, isSelected).GetAwaiter().GetResult();
        }

        public void SetItemSelection(List<ISelectableListItem> items)
        {
            helper.SetItemSelectionAsync(items).GetAwaiter().GetResult();
        }
    }
}
