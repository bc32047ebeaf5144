/*
 * Wraps a list provider's root, heading and history items in SelectableListItem objects whose
 * selection comes from a set of ids, and reads ids back out of such lists.
 * ConvertToSelectableAsync builds the three wrapped lists. GetSelectedIds collects the ids of
 * items that report Selected, and GetAllIds collects every id. Both collectors merge root, then
 * history, then heading children, keeping each id once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Lists;

public static class SelectableListHelper
{
    public static async Task<(List<ISoListItem> rootItems, List<ISoListHeading> headingItems, List<ISoListItem> historyItems)> ConvertToSelectableAsync(ISoListProvider source, int[] selectedIds, CancellationToken cancellationToken = default)
    {
        // convert selectedIds to a dictionary for quick lookup
        var selected = new Dictionary<int, object>(selectedIds?.Length ?? 0);
        if (selectedIds != null)
        {
            foreach (int id in selectedIds)
                selected[id] = null;
        }
        
        // The three provider calls run one after another with the same token, so a cancellation
        // stops the remaining calls.
        var sourceRootItems = await source.GetRootItemsAsync(cancellationToken);
        var rootItems = new List<ISoListItem>(sourceRootItems.Count);
        foreach (var item in sourceRootItems)
        {
            bool isSelected = selected.ContainsKey(item.Id);
            // DateTime.Now is read once per item, so items built in one call can carry slightly
            // different times.
            rootItems.Add(new SelectableListItem(item, isSelected, DateTime.Now));
        }

        var sourceHeadingItems = await source.GetHeadingItemsAsync(cancellationToken);
        var headingItems = new List<ISoListHeading>(sourceHeadingItems.Count);
        foreach (var sourceHeading in sourceHeadingItems)
        {
            // Only the heading's child items are wrapped with a selection state. The heading item
            // is passed through as is, and its Items list starts empty until the loop below fills
            // it.
            ISoListHeading heading = new SoListHeading(sourceHeading.Heading);
            headingItems.Add(heading); // Don't mark it as selected..
            foreach (var item in sourceHeading.Items)
            {
                bool isSelected = selected.ContainsKey(item.Id);
                heading.Items.Add(new SelectableListItem(item, isSelected, DateTime.Now));
            }
        }

        var sourceHistoryItems = await source.GetHistoryItemsAsync(cancellationToken);
        // The explicit Select type arguments make the result a List<ISoListItem>, which matches
        // the tuple element type.
        var historyItems = sourceHistoryItems
            .Select<ISoListItem, ISoListItem>(item => {
                bool isSelected = selected.ContainsKey(item.Id);
                return new SelectableListItem(item, isSelected, DateTime.Now);
            })
            .ToList();
        
        return (rootItems, headingItems, historyItems);
    }

    /// <summary>
    /// <see cref="ConvertToSelectableAsync"/> for the older synchronous list providers.
    /// </summary>
    public static void ConvertToSelectable(ISoListProvider source, int[] selectedIds, out List<ISoListItem> rootItems, out List<ISoListHeading> headingItems, out List<ISoListItem> historyItems)
    {
        (rootItems, headingItems, historyItems) = ConvertToSelectableAsync(source, selectedIds).GetAwaiter().GetResult();
    }

    public static async Task<int[]> GetSelectedIdsAsync(ISoListProvider selectableProvider, CancellationToken cancellationToken = default)
    {
        // The provider is expected to return items already wrapped by ConvertToSelectable. Items
        // that are not ISelectableListItem are skipped, so an unwrapped provider yields an empty
        // array.
        var rootItems = await selectableProvider.GetRootItemsAsync(cancellationToken);
        var headingItems = await selectableProvider.GetHeadingItemsAsync(cancellationToken);
        var historyItems = await selectableProvider.GetHistoryItemsAsync(cancellationToken);
        
        return GetSelectedIds(rootItems, headingItems, historyItems);
    }

    public static int[] GetSelectedIds(List<ISoListItem> rootItems, List<ISoListHeading> headingItems, List<ISoListItem> historyItems)
    {
        // The capacity guesses about five items per heading. It is only a starting size, and the
        // dictionary grows past it if needed.
        var selected = new Dictionary<int, object>((rootItems?.Count ?? 0) + ((headingItems?.Count ?? 0) * 5));

        if (rootItems != null)
        {
            foreach (var item in rootItems)
            {
                // Items that do not implement ISelectableListItem are ignored rather than treated
                // as unselected errors.
                if (item is not ISelectableListItem si)
                    continue;
                // The ContainsKey check keeps Add from throwing when the same id appears in more
                // than one list. For example, id 7 selected in both root and history is added
                // once.
                if (!selected.ContainsKey(si.Id) && si.Selected)
                    selected.Add(si.Id, null);
            }
        }

        if (historyItems != null)
        {
            foreach (var item in historyItems)
            {
                if (item is not ISelectableListItem si)
                    continue;
                if (!selected.ContainsKey(si.Id) && si.Selected)
                    selected.Add(si.Id, null);
            }
        }

        // Only each heading's children are inspected. The heading item's own Id is never
        // collected.
        if (headingItems != null)
        {
            foreach (var heading in headingItems)
            {
                foreach (var item in heading.Items)
                {
                    if (item is not ISelectableListItem si)
                        continue;
                    if (!selected.ContainsKey(si.Id) && si.Selected)
                        selected.Add(si.Id, null);
                }
            }
        }

        // The keys are copied into an array sized to the set. A null value for all three lists
        // yields an empty array.
        var ids = new int[selected.Count];
        int i = 0;
        foreach (var key in selected.Keys)
            ids[i++] = key;
        return ids;
    }

    /// <summary>
    /// The items are read the same way as in GetSelectedIdsAsync, but every id counts whether or
    /// not it is selected.
    /// </summary>
    public static async Task<int[]> GetAllIdsAsync(ISoListProvider provider, CancellationToken cancellationToken = default)
    {
        var rootItems = await provider.GetRootItemsAsync(cancellationToken);
        var headingItems = await provider.GetHeadingItemsAsync(cancellationToken);
        var historyItems = await provider.GetHistoryItemsAsync(cancellationToken);
        
        return GetAllIds(rootItems, headingItems, historyItems);
    }

    private static int[] GetAllIds(List<ISoListItem> rootItems, List<ISoListHeading> headingItems, List<ISoListItem> historyItems)
    {
        // Unlike GetSelectedIds, this accepts any ISoListItem without needing a selectable
        // wrapper. Heading items themselves are again left out, and only their children count.
        var all = new Dictionary<int, object>((rootItems?.Count ?? 0) + ((headingItems?.Count ?? 0) * 5));
        if (rootItems != null)
        {
            foreach (var item in rootItems)
            {
                if (!all.ContainsKey(item.Id))
                    all.Add(item.Id, null);
            }
        }

        if (historyItems != null)
        {
            foreach (var item in historyItems)
            {
                if (!all.ContainsKey(item.Id))
                    all.Add(item.Id, null);
            }
        }

        if (headingItems != null)
        {
            foreach (var heading in headingItems)
            {
                foreach (var item in heading.Items)
                {
                    if (!all.ContainsKey(item.Id))
                        all.Add(item.Id, null);
                }
            }
        }

        var ids = new int[all.Count];
        int i = 0;
        foreach (var key in all.Keys)
            ids[i++] = key;
        return ids;
    }
}
