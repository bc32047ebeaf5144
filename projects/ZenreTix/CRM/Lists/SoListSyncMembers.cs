using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// The synchronous members of the list interfaces that the older providers and their callers use
    /// (Construct, HistoryItems, RootItems, HeadingItems). A provider that declares them itself runs its
    /// own; for the others they run the async members, whose list steps run synchronously.
    /// </summary>
    public static class SoListSyncMembers
    {
        extension(ISoList list)
        {
            public List<ISoListItem> HistoryItems => list.GetHistoryItemsAsync().GetAwaiter().GetResult();

            public List<ISoListItem> RootItems => list.GetRootItemsAsync().GetAwaiter().GetResult();

            public List<ISoListHeading> HeadingItems => list.GetHeadingItemsAsync().GetAwaiter().GetResult();
        }

        extension(ISoListProvider provider)
        {
            public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
            {
                provider.ConstructAsync(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList).GetAwaiter().GetResult();
            }
        }
    }
}
