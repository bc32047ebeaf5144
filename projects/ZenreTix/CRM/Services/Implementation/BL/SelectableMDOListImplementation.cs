/*
 * Builds SelectableMDOListItem arrays from named list providers and stores user choices back.
 * Every getter creates a provider through SoListProviderFactory and converts it with
 * PopulateFromMDOList, passing the item, separator and heading helpers as delegates. SetSelected
 * goes the other way: it flattens the incoming items, stores them as chosen columns or entities,
 * then returns a freshly built list.
 */
using System;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class SelectableMDOListImplementation
    {
        public static SelectableMDOListItem[] GetSelectableSimpleList(string name)
        {
            return PopulateFromMDOList(SoListProviderFactory.Create(name, true), false);
        }

        public static SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue)
        {
            return PopulateFromMDOList(SoListProviderFactory.Create(name, additionalInfo, searchValue), false);
        }

        public static SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
        {
            // History entries are skipped only when a flat list is forced and the caller did not
            // ask for history only; for example, forceFlatList true with onlyHistory false skips
            // them.
            return PopulateFromMDOList(SoListProviderFactory.Create(name, additionalInfo, historyItems, onlyHistory, forceFlatList), forceFlatList && !onlyHistory);
        }

        public static SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
        {
            return PopulateFromMDOList(SoListProviderFactory.Create(name, additionalInfo, onlyHistory, forceFlatList), forceFlatList && !onlyHistory);
        }

        public static SelectableMDOListItem[] SetSelected(string name, string additionalInfo, SelectableMDOListItem[] selectableMDOList)
        {
            var cols = PopulateToSelectableList(selectableMDOList);
            // A "context" value inside additionalInfo is URL-decoded, removed from its place and
            // appended after "_"; with no context the string is used unchanged.
            var context = ZenreTix.Util.Encoding.UrlDecode(CollectionOps.GetNamedValue(additionalInfo, "context"));
            var addInfo = String.IsNullOrEmpty(context)
                ? additionalInfo
                : ZenreTix.Util.CollectionOps.RemoveNamedValue(additionalInfo, "context") + "_" + context;

            if (name.StartsWith(VisibleColumnsProvider.NamePrefix))
            {
                // Column-list names store chosen columns; entity-list names pass the rest of the
                // name after the prefix as the entity key.
                ArchiveConfigurationHelper.SetChosenColumns(addInfo, cols, "", 0);
            }
            else if (name.StartsWith(ArchiveEntitiesProviderBase.NamePrefix))
            {
                ArchiveConfigurationHelper.SetChosenEntities(name.Substring(ArchiveEntitiesProviderBase.NamePrefix.Length), addInfo, cols, "", 0);
            }
            else
            {
                // Any other name stores nothing and returns an empty array.
                return new SelectableMDOListItem[0];
            }

            // The reload uses the original additionalInfo, not the rewritten key, and asks for a
            // non-flat list that includes history.
            return GetSelectableList(name, false, additionalInfo, false);
        }

        internal static SelectableMDOListItem[] PopulateFromMDOList(ISoList MDOList, bool skipHistory)
        {
            return MDOUtility.GenericPopulateFromMDOList(
                MDOList,
                SelectableMDOListItemImplementation.PopulateFromListItem,
                SelectableMDOListItemImplementation.GetSeparatorItem,
                SelectableMDOListItemImplementation.AddChildrenToHeading,
                skipHistory
            );
        }

        /// <summary>
        /// Flattens one level: an item with children is replaced by its children, and the heading
        /// itself is dropped. A null array returns null; an empty one returns an empty list.
        /// </summary>
        public static List<ISelectableListItem> PopulateToSelectableList(SelectableMDOListItem[] carriers)
        {
            if (carriers == null)
                return null;

            var cols = new List<ISelectableListItem>();
            foreach (var item in carriers)
            {
                if (item.ChildItems == null || item.ChildItems.Length == 0)
                    cols.Add(SelectableMDOListItemImplementation.PopulateToListItem(item));
                else
                {
                    foreach (var child in item.ChildItems)
                        cols.Add(SelectableMDOListItemImplementation.PopulateToListItem(child));
                }
            }

            return cols;
        }
    }
}
