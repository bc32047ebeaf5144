/*
 * Turns an ISoList into one flat array of caller-defined list items, in the order: no-selection
 * item, history, root items, then headings with their children, with separator items placed
 * between the groups. Callers supply three delegates that build an item, build a separator from an
 * id, and attach children to a heading, so the same ordering works for any item type.
 * GetSelectedIds is a separate helper that collects the Id of every selected entry.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.Util;

internal class MDOUtility
{
	internal delegate ListItemType GetSeparatorItem<ListItemType>(int id);

	internal delegate ListItemType PopulateFromListItem<ListItemType>(ISoListItem item, bool isHeading);

	internal delegate void AddChildrenToHeading<ListItemType>(ListItemType heading, ListItemType[] children);

	/// <summary>
	/// Keeps the input order; an empty array in gives an empty array out.
	/// </summary>
	public static int[] GetSelectedIds(SelectableMDOListItem[] selectableList)
	{
		List<int> list = new List<int>();
		foreach (SelectableMDOListItem selectableMDOListItem in selectableList)
		{
			if (selectableMDOListItem.Selected)
			{
				list.Add(selectableMDOListItem.Id);
			}
		}
		return list.ToArray();
	}

	internal static ListItemType[] GenericPopulateFromMDOList<ListItemType>(ISoList MDOList, PopulateFromListItem<ListItemType> populateItem, GetSeparatorItem<ListItemType> getSeparatorItem, AddChildrenToHeading<ListItemType> addChildrenToHeading, bool skipHistory)
	{
		List<ListItemType> list = new List<ListItemType>();
		if (MDOList != null)
		{
			// The "[SR_NO_SELECTION]" entry, when present among the root items, is always placed
			// first in the result.
			ISoListItem noSelectionItem = MDOList.RootItems.Find((ISoListItem item) => item.Name == "[SR_NO_SELECTION]");
			if (noSelectionItem != null)
			{
				list.Add(populateItem(noSelectionItem, isHeading: false));
				// Taken out of RootItems so the root loop below does not add it a second time.
				MDOList.RootItems.Remove(noSelectionItem);
			}
			// Separator ids count up from int.MinValue + 1, so the first separator gets
			// int.MinValue + 1 and the next gets int.MinValue + 2.
			int separatorCount = 1;
			// A separator is added only when something already precedes it, so the result never
			// starts with a separator.
			if (!CollectionOps.IsNullOrEmpty<ISoListItem>(MDOList.HistoryItems) && list.Count > 0)
			{
				list.Add(getSeparatorItem(int.MinValue + separatorCount++));
			}
			if (!skipHistory)
			{
				foreach (ISoListItem historyItem in MDOList.HistoryItems)
				{
					list.Add(populateItem(historyItem, isHeading: false));
				}
				if (!CollectionOps.IsNullOrEmpty<ISoListItem>(MDOList.RootItems) && list.Count > 0)
				{
					list.Add(getSeparatorItem(int.MinValue + separatorCount++));
				}
			}
			foreach (ISoListItem rootItem in MDOList.RootItems)
			{
				list.Add(populateItem(rootItem, isHeading: false));
			}
			if (!CollectionOps.IsNullOrEmpty<ISoListHeading>(MDOList.HeadingItems) && list.Count > 0)
			{
				list.Add(getSeparatorItem(int.MinValue + separatorCount++));
			}
			foreach (ISoListHeading headingItem in MDOList.HeadingItems)
			{
				ListItemType heading = populateItem(headingItem.Heading, isHeading: true);
				List<ListItemType> children = new List<ListItemType>(headingItem.Items.Count);
				foreach (ISoListItem item in headingItem.Items)
				{
					ListItemType child = populateItem(item, isHeading: false);
					children.Add(child);
				}
				// A heading whose Items collection is empty is dropped entirely, along with its
				// separator-free slot.
				if (children.Count > 0)
				{
					addChildrenToHeading(heading, children.ToArray());
					list.Add(heading);
				}
			}
		}
		return list.ToArray();
	}
}
