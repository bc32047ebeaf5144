/*
 * Builds list-box data for the service layer. A list name is first mapped, where settings allow,
 * to a free-text search list. A list provider is then created from SoListProviderFactory, and its
 * items are turned into MDOListItem trees through MDOUtility, using the conversion, separator and
 * heading callbacks in this class. Callers can also look up a single item, list the known provider
 * names, or find a user-defined list definition id from a table name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.FeatureToggles;
using ZenreTix.Util.Logging;
using ZenreTix.Util;
using ZenreTix.PlugInManager;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data.Schema;
using Argument = ZenreTix.Data.SQL.Argument;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class MDOListImplementation
    {

        /// <summary>
        /// Only five exact, case-sensitive names are candidates for renaming; any other name is
        /// returned unchanged without reading preferences or the free-text cache.
        /// </summary>
        private static string FixListName(string name)
        {
            string origListName = name;
            string newListName = name;

            if (name == "contactwithpersonsearch")
            {
                newListName = "contactperson_freetextsearch";
            }
            if (name == "allpersonsearch")
            {
                newListName = "personcontact_freetextsearch";
            }
            if (name == "sale")
            {
                newListName = "sale_freetextsearch";
            }
            if (name == "project")
            {
                newListName = "project_freetextsearch";
            }
            if (name == "selection")
            {
                newListName = "selection_freetextsearch";
            }

            // Preferences and the feature toggle are read only for a candidate name. useFreetext
            // switches all five names at once; the per-entity preferences below switch them one at
            // a time.
            if (newListName != origListName)
            {
                bool newSearch = FeatureToggle.IsOn<NewSearch>();
                bool useFreetext = newSearch || SoPreference.GetBool("NavSearch", "Freetext", false);
                bool isFreetextEnabled = SoPreference.GetBool("Freetext", "Enabled", false);

                // The preference alone is not enough. The cached status must also report free text
                // as enabled, the indexer must not be running, and CountWords must not exceed
                // Occurrences.
                if (isFreetextEnabled)
                {
                    var freetextStatus = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => ZenreTix.CRM.Cache.FreetextStatusCache.GetInstanceAsync());
                    isFreetextEnabled = freetextStatus.FreeTextEnabled;
                    if (freetextStatus.IsIndexerRunning)
                        isFreetextEnabled = false;
                    if (freetextStatus.CountWords > freetextStatus.Occurrences)
                        isFreetextEnabled = false;
                }

                // Example: with free text enabled and healthy, no global switch, and
                // NavSearch/FreetextSale true, "sale" becomes "sale_freetextsearch". With free
                // text disabled, the original name is kept.
                if (isFreetextEnabled)
                {
                    if (useFreetext)
                        name = newListName;

                    var useFreetext2 = isFreetextEnabled && SoPreference.GetBool("NavSearch", "FreetextContact", false);
                    var useFreetext3 = isFreetextEnabled && SoPreference.GetBool("NavSearch", "FreetextPerson", false);
                    var useFreetext4 = isFreetextEnabled && SoPreference.GetBool("NavSearch", "FreetextSale", false);
                    var useFreetext5 = isFreetextEnabled && SoPreference.GetBool("NavSearch", "FreetextProject", false);
                    var useFreetext6 = isFreetextEnabled && SoPreference.GetBool("NavSearch", "FreetextSelection", false);
                    if (useFreetext2 && name == "contactwithpersonsearch")
                        name = newListName;
                    if (useFreetext3 && name == "allpersonsearch")
                        name = newListName;
                    if (useFreetext4 && name == "sale")
                        name = newListName;
                    if (useFreetext5 && name == "project")
                        name = newListName;
                    if (useFreetext6 && name == "selection")
                        name = newListName;

                    // The log entry is written only when free text is enabled, and it records the
                    // final name, whether or not it changed.
                    SoLogger.LogInformation<MDOListImplementation>("FixListName {orgListName} to {newListName} newSearch={newSearch}, useFreetext={useFreetext} isFreetext={isFreetext}", origListName, name, newSearch, useFreetext, isFreetextEnabled);
                }
            }
            return name;
        }

        /// <summary>
        /// A null or whitespace name yields an empty array before any provider is created.
        /// </summary>
        public static MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return new MDOListItem[0];
            }

            // The free-text renaming applies only when no additionalInfo is given; with
            // additionalInfo the name is passed through as is.
            if (string.IsNullOrEmpty(additionalInfo))
            {
                name = FixListName(name);
            }

            // skipHistory is true only for a flat list that is not history-only. For example,
            // forceFlatList true with onlyHistory false gives true, and onlyHistory true always
            // gives false.
            return PopulateListFromMDOList(
                SoListProviderFactory.Create(name, additionalInfo, onlyHistory, forceFlatList), forceFlatList && !onlyHistory);
        }
        
        public static MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return new MDOListItem[0];
            }

            if (string.IsNullOrEmpty(additionalInfo))
            {
                name = FixListName(name);
            }

            return PopulateListFromMDOList(
                SoListProviderFactory.Create(name, additionalInfo, historyItems, onlyHistory, forceFlatList), forceFlatList && !onlyHistory);
        }
        
        public static MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return new MDOListItem[0];
            }

            if (string.IsNullOrEmpty(additionalInfo))
            {
                name = FixListName(name);
            }

            // Restricted lists never skip history, and the provider gets the raw search value.
            return PopulateListFromMDOList(
                SoListProviderFactory.Create(name, additionalInfo, searchValue), false);
        }

        public static MDOListItem[] GetSimpleList(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return new MDOListItem[0];
            }

            // Here renaming is always attempted, because there is no additionalInfo to bypass it.
            name = FixListName(name);

            return PopulateListFromMDOList(
                SoListProviderFactory.Create(name, true), false);
        }

        /// <summary>
        /// MDOUtility drives the conversion and calls back into ConvertItem for items,
        /// GetSeparatorItem for separators and AddChildrenToHeading for heading children.
        /// </summary>
        internal static MDOListItem[] PopulateListFromMDOList(ISoList MDOList, bool skipHistory)
        {
            return MDOUtility.GenericPopulateFromMDOList<MDOListItem>(
                MDOList, ConvertItem, GetSeparatorItem, AddChildrenToHeading, skipHistory);
        }

        /// <summary>
        /// Unlike ConvertItem, this copies string fields as they are, so they can be null, and it
        /// leaves ChildItems unset.
        /// </summary>
        public static MDOListItem GetListItem(string listName, int id)
        {
            ISoListItem item = ListItemLookupHelper.GetCurrent().LookupItem(listName, id);

            return new MDOListItem
            {
                Id = item.Id,
                Name = item.Name,
                ColorBlock = item.Color,
                ExtraInfo = item.ExtraInfo,
                Deleted = item.Deleted,
                IconHint = item.IconHint,
                Rank = (int)item.Rank,
                StyleHint = item.StyleHint,
                ToolTip = item.Tooltip,
                Type = item.Type,
                FullName = item.FullName
            };
        }

        
        /// <summary>
        /// Works depth first: every child is converted and gets its own descendants before it is
        /// added. The finished array replaces carrierItem.ChildItems and keeps the order of
        /// item.ChildItems.
        /// </summary>
        internal static void AddChildrenToItem(MDOListItem carrierItem, ISoListItemDeep item)
        {
            List<MDOListItem> children = new List<MDOListItem>();
            foreach (ISoListItemDeep t in item.ChildItems)
            {
                MDOListItem childItem = ConvertItem(t, false);
                // recursive
                AddChildrenToItem(childItem, t);
                children.Add(childItem);
            }
            carrierItem.ChildItems = children.ToArray();
        }

        internal static MDOListItem ConvertItem(ISoListItem item, bool isHeading)
        {
            MDOListItem carrierItem = new MDOListItem();
            carrierItem.Id = item.Id;
            carrierItem.Name = item.Name;
            // Null tooltip, type, icon hint, extra info and style hint become empty strings. Name
            // and FullName are copied as they are.
            carrierItem.ToolTip = item.Tooltip == null ? String.Empty : item.Tooltip;
            carrierItem.Type = item.Type == null ? String.Empty : item.Type;
            carrierItem.ColorBlock = item.Color;
            carrierItem.Deleted = item.Deleted;
            carrierItem.IconHint = item.IconHint == null ? String.Empty : item.IconHint;
            carrierItem.Rank = (int)item.Rank;
            carrierItem.ExtraInfo = item.ExtraInfo == null ? String.Empty : item.ExtraInfo;
            carrierItem.StyleHint = item.StyleHint == null ? String.Empty : item.StyleHint;
            carrierItem.FullName = item.FullName;

            // Only deep items can carry children; flat items get an empty array, so ChildItems is
            // never null on a converted item.
            if (item is ISoListItemDeep)
            {
                AddChildrenToItem(carrierItem, item as ISoListItemDeep);
            }
            else
            {
                carrierItem.ChildItems = new MDOListItem[0];
            }

            return carrierItem;
        }

        /// <summary>
        /// A separator is marked only by StyleHint "separator"; every other field is empty or zero
        /// apart from the given id.
        /// </summary>
        internal static MDOListItem GetSeparatorItem(int id)
        {
            return new MDOListItem
            {
                Id = id,
                Name = String.Empty,
                ToolTip = String.Empty,
                Type = String.Empty,
                ColorBlock = 0,
                Deleted = false,
                IconHint = String.Empty,
                Rank = 0,
                ExtraInfo = String.Empty,
                StyleHint = "separator",
                ChildItems = new MDOListItem[0]
            };
        }

        /// <summary>
        /// The array reference is stored as given, not copied.
        /// </summary>
        internal static void AddChildrenToHeading(MDOListItem heading, MDOListItem[] children)
        {
            heading.ChildItems = children;
        }

        /// <summary>
        /// CreateRequired resolves the provider factory registered with the class factory; the
        /// names come from its KnownListProviders.
        /// </summary>
        public static string[] GetListNames()
        {
            List<string> listNames = ZenreTix.Factory.ClassFactory.CreateRequired<ISoListProviderFactory>().KnownListProviders;

            return listNames.ToArray();
            
        }

        /// <summary>
        /// Maps a table name to its user-defined list definition. The table's number is matched
        /// against ListTableId, and the first matching UDListDefinitionId is returned. The result
        /// is 0 when the table is unknown or no definition points at it.
        /// </summary>
        public static int GetListIdByListName(string name)
        {
            if (QuadaDor.GetCurrent().Dictionary.HasTable(name))
            {
                int tabNo = QuadaDor.GetCurrent().Dictionary[name].TableNumber;

                return S.NewSelect<ZenreTix.CRM.Data.UDListDefinitionTableInfo>(t => t.ListTableId.Equal(tabNo)).Records(t => t.UDListDefinitionId)
                    .Select(r => r.Table.UDListDefinitionId[r]).FirstOrDefault();
            }

            return 0;
        }

    }
}
