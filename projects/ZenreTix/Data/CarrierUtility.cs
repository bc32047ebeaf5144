/*
 * Helpers for searching, copying, ranking and selecting items in two kinds of item lists,
 * SelectableMDOListItem and MDOListItem, each of which may carry an array of ChildItems. Most
 * lookups and selection helpers look only at the top level and its direct children, checking a
 * parent before its children and then moving to the next parent, so deeper levels are ignored;
 * only the copy methods recurse through the whole tree. The selection methods change the Selected
 * flag of the passed items in place, while the copy methods build new item objects. All members
 * are static and keep no state between calls.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Globalization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.Data
{
    public class CarrierUtility
    {
        /// <summary>
        /// Returns selectableList count according to item type
        /// </summary>
        public static int GetItemTypeCountFromSelectableList(string type, List<SelectableMDOListItem> list)
        {
            // Counts only top-level items; ChildItems are not inspected. The comparison uses
            // string.Equals, so it is case-sensitive and ordinal.
            int c = 0;
            foreach (SelectableMDOListItem item in list)
            {
                if (item.Type.Equals(type))
                    c++;
            }
            return c;
        }

        /// <summary>
        /// Quick and dirty method to find an item in a SelectableMDOListItemArray and its child items
        /// </summary>
        public static SelectableMDOListItem GetItemFromSelectableList(int id, SelectableMDOListItem[] list)
        {
            // Searches two levels: each top item is tested, then its direct children, before the
            // next top item. For list [A(Id 1, children [B(Id 2)]), C(Id 2)], id 2 returns B, not
            // C. Grandchildren are never reached; null means no match.
            foreach (SelectableMDOListItem item in list)
            {
                if (item.Id == id)
                    return item;
                if (item.ChildItems != null)
                {
                    foreach (SelectableMDOListItem childItem in item.ChildItems)
                    {
                        if (childItem.Id == id)
                            return childItem;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Quick and dirty method to find an item in a SelectableMDOListItem list and its child items
        /// </summary>
        public static SelectableMDOListItem GetItemFromSelectableList(int id, System.Collections.Generic.List<SelectableMDOListItem> list)
        {
            // Same two-level, parent-then-children order as the array overload, applied to a List.
            foreach (SelectableMDOListItem item in list)
            {
                if (item.Id == id)
                    return item;
                if (item.ChildItems != null)
                {
                    foreach (SelectableMDOListItem childItem in item.ChildItems)
                    {
                        if (childItem.Id == id)
                            return childItem;
                    }
                }
            }
            return null;
        }

        #region Mdolist methods
        /// <summary>
        /// Quick and dirty method to find an item in a MDOList and its child items
        /// </summary>
        public static MDOListItem GetItemFromList(int id, MDOListItem[] list, bool returnFirstOnNoMatch)
        {
            // Headings are allowed here (noHeadings false), so a matching parent that has children
            // is returned itself.
            MDOListItem retVal = getItemFromList(id, list, false);
            // Fallback only when asked for and nothing matched: a non-empty list yields its first
            // top item, while an empty list still yields null.
            if (returnFirstOnNoMatch && retVal == null)
            {
                if (list.Length > 0)
                    return list[0];
            }
            return retVal;
        }

        /// <summary>
        /// Quick and dirty method to find an item in a MDOList and its child items
        /// </summary>
        public static MDOListItem GetItemFromList(int id, MDOListItem[] list)
        {
            // No fallback and no headings filter: null when the id is absent from the top level
            // and the direct children.
            return getItemFromList(id, list, false);
        }

        /// <summary>
        /// Quick and dirty method to find an item in a MDOList and its child items
        /// </summary>
        public static MDOListItem GetItemFromList(int id, MDOListItem[] list, bool returnFirstOnNoMatch, bool noHeadings)
        {
            // noHeadings is passed through, so a matching parent that has children can be skipped;
            // the first-item fallback below still applies when nothing else matched.
            MDOListItem retVal = getItemFromList(id, list, noHeadings);
            if (returnFirstOnNoMatch && retVal == null)
            {
                if (list.Length > 0)
                    return list[0];
            }
            return retVal;
        }

        private static MDOListItem getItemFromList(int id, MDOListItem[] list, bool noHeadings)
        {
            // A top item whose Id matches is returned when it has no children, or when headings
            // are allowed. With noHeadings true, a matching parent with children is treated as a
            // heading and skipped, but its children are still searched: id 5 on [P(Id 5, children
            // [Q(Id 5)])] returns Q, and on [P(Id 5, children [Q(Id 6)])] returns null.
            foreach (MDOListItem item in list)
            {
                if (item.Id == id)
                    if (item.ChildItems == null || item.ChildItems.Length == 0)
                        return item;
                    else if (!noHeadings)
                        return item;
                // Children are checked for the id whether or not the parent matched; grandchildren
                // are not searched.
                if (item.ChildItems != null && item.ChildItems.Length > 0)
                {
                    foreach (MDOListItem childItem in item.ChildItems)
                    {
                        if (childItem.Id == id)
                            return childItem;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Quick and dirty method to find the first item of a type in a list and its child items
        /// </summary>
        public static MDOListItem GetItemFromListByType(string type, MDOListItem[] list, bool returnFirstOnNoMatch)
        {
            // Same first-item fallback as GetItemFromList, applied to the type search.
            MDOListItem retVal = GetItemFromListByType(type, list);
            if (returnFirstOnNoMatch && retVal == null)
            {
                if (list.Length > 0)
                    return list[0];
            }
            return retVal;
        }

        /// <summary>
        /// Quick and dirty method to find the first item of a type in a list and its child items
        /// </summary>
        public static MDOListItem GetItemFromListByType(string type, MDOListItem[] list)
        {
            // Type is compared with ==, which for strings is an ordinal value comparison; the
            // first match in parent-then-children order wins.
            foreach (MDOListItem item in list)
            {
                if (item.Type == type)
                    return item;
                if (item.ChildItems != null)
                {
                    foreach (MDOListItem childItem in item.ChildItems)
                    {
                        if (childItem.Type == type)
                            return childItem;
                    }
                }
            }
            return null;
        }

        public static MDOListItem GetItemFromList(int id, System.Collections.Generic.List<MDOListItem> list)
        {
            // List overload of the id search, with no headings filter and no fallback, covering
            // two levels only.
            foreach (MDOListItem item in list)
            {
                if (item.Id == id)
                    return item;
                if (item.ChildItems != null)
                {
                    foreach (MDOListItem childItem in item.ChildItems)
                    {
                        if (childItem.Id == id)
                            return childItem;
                    }
                }
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Recursively work down tree and create a full copy of the MDO List
        /// </summary>
        public static List<SelectableMDOListItem> DeepCopySelectableList(List<SelectableMDOListItem> list)
        {
            // Capacity is preset to the source count, and each item is replaced by a new object
            // built by DeepCopySelectableItem, which recurses through every child level.
            List<SelectableMDOListItem> retVal = new List<SelectableMDOListItem>(list.Count);
            foreach (SelectableMDOListItem item in list)
            {
                retVal.Add(DeepCopySelectableItem(item));
            }
            return retVal;
        }

        /// <summary>
        /// Recursively work down tree and create a full array copy of the MDO List
        /// </summary>
        public static SelectableMDOListItem[] DeepCopySelectableList(SelectableMDOListItem[] list)
        {
            // The result keeps the same length and order, element i being the copy of list[i].
            SelectableMDOListItem[] retVal = new SelectableMDOListItem[list.Length];
            for (int i = 0; i < list.Length; i++)
            {
                retVal[i] = DeepCopySelectableItem(list[i]);
            }
            return retVal;
        }

        public static SelectableMDOListItem DeepCopySelectableItemWithoutChildren(SelectableMDOListItem item)
        {
            // Property values are assigned directly, so any reference-typed property is shared
            // with the source item; ChildItems is not set here.
            SelectableMDOListItem retVal = new SelectableMDOListItem()
            {
                ColorBlock = item.ColorBlock,
                Deleted = item.Deleted,
                ExtraInfo = item.ExtraInfo,
                IconHint = item.IconHint,
                Id = item.Id,
                LastChanged = item.LastChanged,
                Name = item.Name,
                Rank = item.Rank,
                Selected = item.Selected,
                StyleHint = item.StyleHint,
            };
            retVal.TableRight = item.TableRight;
            retVal.ToolTip = item.ToolTip;
            retVal.Type = item.Type;
            retVal.Hidden = item.Hidden;

            return retVal;
        }

        public static SelectableMDOListItem DeepCopySelectableItem(SelectableMDOListItem item)
        {
            // Builds the node first and then fills ChildItems by recursing, so every level below
            // is copied, not only the direct children.
            SelectableMDOListItem retVal = DeepCopySelectableItemWithoutChildren(item);
            // Only a non-empty child array is copied into a new array, and each child passes
            // through this same method.
            if (item.ChildItems != null && item.ChildItems.Length > 0)
            {
                retVal.ChildItems = new SelectableMDOListItem[item.ChildItems.Length];
                for (int i = 0; i < item.ChildItems.Length; i++)
                {
                    retVal.ChildItems[i] = DeepCopySelectableItem(item.ChildItems[i]);
                }
            }
            else
                item.ChildItems = new SelectableMDOListItem[] { };
            return retVal;
        }

        public static MDOListItem CopyToListItem(SelectableMDOListItem item)
        {
            // Defaults to including children.
            return CopyToListItem(item, true);
        }

        public static MDOListItem CopyToListItem(SelectableMDOListItem item, bool includeChilds)
        {
            // Only the properties listed here are carried over; the source's Selected, LastChanged
            // and Hidden values are not copied.
            MDOListItem retVal = new MDOListItem();
            retVal.ColorBlock = item.ColorBlock;
            retVal.Deleted = item.Deleted;
            retVal.ExtraInfo = item.ExtraInfo;
            retVal.IconHint = item.IconHint;
            retVal.Id = item.Id;
            retVal.Name = item.Name;
            retVal.Rank = item.Rank;
            retVal.StyleHint = item.StyleHint;
            retVal.TableRight = item.TableRight;
            retVal.ToolTip = item.ToolTip;
            retVal.Type = item.Type;

            // includeChilds governs only this level: each child is converted through the
            // one-argument overload, which passes true, so a child's own descendants are always
            // copied. With includeChilds false, ChildItems stays as new MDOListItem() leaves it.
            if (includeChilds && item.ChildItems != null && item.ChildItems.Length > 0)
            {
                retVal.ChildItems = new MDOListItem[item.ChildItems.Length];
                for (int i = 0; i < item.ChildItems.Length; i++)
                {
                    retVal.ChildItems[i] = CopyToListItem(item.ChildItems[i]);
                }
            }

            return retVal;
        }

        public static void SetSelectedItems(SelectableMDOListItem[] list, bool selected)
        {
            // Sets the flag on top items and their direct children only; grandchildren keep their
            // current value.
            foreach (SelectableMDOListItem item in list)
            {
                item.Selected = selected;
                if (item.ChildItems != null)
                {
                    foreach (SelectableMDOListItem childItem in item.ChildItems)
                    {
                        childItem.Selected = selected;
                    }
                }
            }
        }

        public static void SetSelectedItems(System.Collections.Generic.List<SelectableMDOListItem> list, bool selected)
        {
            // List version of the same two-level update.
            foreach (SelectableMDOListItem item in list)
            {
                item.Selected = selected;
                if (item.ChildItems != null)
                {
                    foreach (SelectableMDOListItem childItem in item.ChildItems)
                    {
                        childItem.Selected = selected;
                    }
                }
            }
        }

        public static void UpdateRank(List<SelectableMDOListItem> itemList, int rankBase)
        {
            // Numbering starts at rankBase, clamped to 1 when it is zero or negative, and rises by
            // one per item in list order: rankBase 5 over three items gives 5, 6, 7, and rankBase
            // -2 gives 1, 2, 3. Child items are not renumbered.
            int itemRank = rankBase;
            if (itemRank <= 0)
                itemRank = 1;
            for (int i = 0; i < itemList.Count; i++)
            {
                itemList[i].Rank = itemRank;
                itemRank++;
            }
        }

        public static void SortByRank(List<SelectableMDOListItem> itemList)
        {
            // Sorts top-level items ascending by Rank; children are left in place. List.Sort is
            // not a stable sort, so items sharing a Rank may swap their relative order.
            itemList.Sort(
            delegate(SelectableMDOListItem r1, SelectableMDOListItem r2)
            {
                if (r1.Rank == r2.Rank) return 0;
                else if (r1.Rank > r2.Rank) return 1;
                else return -1;
            });
        }

        public static void SortByRank(List<MDOListItem> itemList)
        {
            // Same ascending Rank comparison for MDOListItem lists, with the same instability for
            // equal ranks.
            itemList.Sort(
            delegate(MDOListItem r1, MDOListItem r2)
            {
                if (r1.Rank == r2.Rank) return 0;
                else if (r1.Rank > r2.Rank) return 1;
                else return -1;
            });
        }

        /// <summary>
        /// Navigate SelectableMDOList and its child items until an item with Selected == true is found and returns this item
        /// </summary>
        public static SelectableMDOListItem GetSelectedItem(SelectableMDOListItem[] list)
        {
            // Returns the first selected item in parent-then-children order, so a selected parent
            // wins over any selected child of it; null when nothing at these two levels is
            // selected.
            foreach (SelectableMDOListItem item in list)
            {
                if (item.Selected)
                    return item;
                if (item.ChildItems != null)
                {
                    foreach (SelectableMDOListItem childItem in item.ChildItems)
                    {
                        if (childItem.Selected)
                            return childItem;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Set selected items and their child items from a given list of ExtraInfo strings
        /// </summary>
        public static void SetSelectedItemsByExtraInfo(System.Collections.Generic.List<SelectableMDOListItem> list, string[] selectedIds)
        {
            // Records each ExtraInfo value once it has been used, so each requested value selects
            // at most one item, the first met in parent-then-children order. If two items share
            // ExtraInfo "x" and selectedIds holds "x" once or twice, only the first of them is
            // selected.
            List<string> alreadySelectedIds = new List<string>();
            foreach (SelectableMDOListItem item in list)
            {
                foreach (string id in selectedIds)
                {
                    if (item.ExtraInfo == id && !alreadySelectedIds.Contains(id))
                    {
                        // Only ever sets true; unmatched items keep whatever Selected value they
                        // already had.
                        item.Selected = true;
                        alreadySelectedIds.Add(id);
                        break;
                    }
                }
                // Children are scanned only when the parent is not selected after the check above,
                // which also covers a parent that was already selected before the call.
                if (!item.Selected && item.ChildItems != null)
                {
                    foreach (SelectableMDOListItem childItem in item.ChildItems)
                    {
                        foreach (string id in selectedIds)
                        {
                            if (childItem.ExtraInfo == id && !alreadySelectedIds.Contains(id))
                            {
                                childItem.Selected = true;
                                alreadySelectedIds.Add(id);
                                break;
                            }
                        }
                    }
                }
            }
        }

        public static String[] GetSelectedItemsByExtraInfo(SelectableMDOListItem[] list)
        {
            // Collects the ExtraInfo of every selected top item and direct child; a selected
            // parent and its selected child both appear, parent first.
            List<String> ret = new List<string>();
            foreach (SelectableMDOListItem item in list)
            {
                if (item.Selected)
                    ret.Add(item.ExtraInfo);
                if (item.ChildItems != null)
                {
                    foreach (SelectableMDOListItem childItem in item.ChildItems)
                    {
                        if (childItem.Selected)
                            ret.Add(childItem.ExtraInfo);
                    }
                }
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Returns an array with the id's of all selected items in a selectable list
        /// </summary>
        public static int[] GetSelectedItemsById(SelectableMDOListItem[] list)
        {
            // Same traversal as GetSelectedItemsByExtraInfo, collecting Id instead; an Id appears
            // once for every selected item that carries it.
            List<int> ret = new List<int>();
            foreach (SelectableMDOListItem item in list)
            {
                if (item.Selected)
                    ret.Add(item.Id);
                if (item.ChildItems != null)
                {
                    foreach (SelectableMDOListItem childItem in item.ChildItems)
                    {
                        if (childItem.Selected)
                            ret.Add(childItem.Id);
                    }
                }
            }
            return ret.ToArray();
        }

        public static String[] GetSelectedItemsByName(SelectableMDOListItem[] list)
        {
            // Same traversal, but each name is passed through
            // ResourceManager.ParseMultiLanguageString before it is added.
            List<String> ret = new List<string>();
            foreach (SelectableMDOListItem item in list)
            {
                if (item.Selected)
                    ret.Add(ResourceManager.ParseMultiLanguageString(item.Name));
                if (item.ChildItems != null)
                {
                    foreach (SelectableMDOListItem childItem in item.ChildItems)
                    {
                        if (childItem.Selected)
                            ret.Add(ResourceManager.ParseMultiLanguageString(childItem.Name));
                    }
                }
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Set the selected flag of an selectable item array by the ids.
        /// </summary>
        public static void SetSelectedItemsById(SelectableMDOListItem[] list, int[] selectedIds)
        {
            // The temporary list holds the same item objects as the array, so the Selected changes
            // made by the list overload land on the array's items.
            List<SelectableMDOListItem> temp = new List<SelectableMDOListItem>();
            temp.AddRange(list);
            SetSelectedItemsById(temp, selectedIds);
        }

        /// <summary>
        /// Set the selected flag of an selectable item list by the ids.
        /// </summary>
        public static void SetSelectedItemsById(System.Collections.Generic.List<SelectableMDOListItem> list, int[] selectedIds)
        {
            // ids tracks which requested ids have been used, so each id selects at most one item,
            // the first in parent-then-children order; a later item with the same Id stays
            // unchanged.
            List<int> ids = new List<int>();
            foreach (SelectableMDOListItem item in list)
            {
                foreach (int id in selectedIds)
                {
                    if (item.Id == id && !ids.Contains(id))
                    {
                        item.Selected = true;
                        ids.Add(id);
                        break;
                    }
                }
                // As in SetSelectedItemsByExtraInfo, children are skipped once the parent is
                // selected, whether by this call or earlier.
                if (!item.Selected && item.ChildItems != null)
                {
                    foreach (SelectableMDOListItem childItem in item.ChildItems)
                    {
                        foreach (int id in selectedIds)
                        {
                            if (childItem.Id == id && !ids.Contains(id))
                            {
                                childItem.Selected = true;
                                ids.Add(id);
                                break;
                            }
                        }
                    }
                }
            }
        }

        public static void DeSelectAll(System.Collections.Generic.List<SelectableMDOListItem> list)
        {
            // Clears the flag on top items and their direct children; deeper levels are left as
            // they are.
            foreach (SelectableMDOListItem item in list)
            {
                item.Selected = false;
                if (!item.Selected && item.ChildItems != null)
                {
                    foreach (SelectableMDOListItem childItem in item.ChildItems)
                    {
                        childItem.Selected = false;
                    }
                }
            }
        }

    }
}
