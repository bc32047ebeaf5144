/*
 * Loads and stores the archive configuration kept for a GUI list: chosen columns, sort order,
 * chosen entities and column widths. The short methods forward to the V2 methods with empty
 * context and owner keys. Each V2 method reads an integer named "selection" from ownerKeys, with 0
 * as the default, and passes it to ArchiveConfigurationHelper, so settings are stored per GUI
 * name, context and selection. Entity and column lists come from list providers named
 * "archiveEntities:" or "archiveColumns:" plus the provider name. For those providers the GUI name
 * is extended with URL-encoded context and ownerKeys parameters.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class ArchiveConfigurationImplementation
    {
        /// <summary>
        /// Forwards with empty context and owner keys, so the configuration for selection 0 without
        /// a context is returned.
        /// </summary>
        public static ArchiveConfiguration GetArchiveConfiguration( string guiName
                                                                  , string providerName
                                                                  )
        {
            return GetArchiveConfigurationV2(guiName, providerName, "", "");
        }

        /// <summary>
        /// Same as GetArchiveConfiguration but with the given context, which changes the sort key
        /// and the chosen-column lookup and is passed on to the entity list provider.
        /// </summary>
        public static ArchiveConfiguration GetArchiveConfigurationWithContext( string guiName
                                                                             , string providerName
                                                                             , string context
                                                                             )
        {
            return GetArchiveConfigurationV2(guiName, providerName, context, "");
        }

        /// <summary>
        /// Forwards with empty provider name, context and owner keys, so the widths are stored for
        /// selection 0 with no context.
        /// </summary>
        public static void SetColumnWidths( string guiName
                                          , string[] columnWidths
                                          )
        {
            SetColumnWidthsV2(guiName, "", "", "", columnWidths);
        }

        /// <summary>
        /// Forwards with empty context and owner keys; because SetChosenEntitiesV2 skips ownerKeys
        /// only when it is null, "&amp;ownerKeys=" is still appended to the GUI name.
        /// </summary>
        public static void SetChosenEntities( string guiName
                                            , string providerName
                                            , string[] entities
                                            )
        {
            SetChosenEntitiesV2(guiName, providerName, "", "", entities);
        }

        /// <summary>
        /// Forwards with empty context and owner keys; as with SetChosenEntities, the empty
        /// ownerKeys still adds "&amp;ownerKeys=" to the GUI name passed to the column provider.
        /// </summary>
        public static void SetChosenColumns( string guiName
                                           , string providerName
                                           , string[] chosenColumns
                                           )
        {
            SetChosenColumnsV2(guiName, providerName, "", "", chosenColumns);
        }
        public static ArchiveConfiguration GetArchiveConfigurationV2( string guiName
                                                                    , string providerName
                                                                    , string context
                                                                    , string ownerKeys
                                                                    )
        {
            // The selection number is read from ownerKeys with 0 as the default, the same rule
            // every V2 setter uses, so reads and writes reach the same stored settings.
            int selection = CollectionOps.GetNamedIntValue(ownerKeys, "selection", 0);
            var result = new ArchiveConfiguration();

            // Besides the columns, the helper returns owner keys through outputOwnerKeys; those,
            // not the ownerKeys passed in, end up in result.OwnerKeys.
            List<ArchiveColumnInfo> chosenArr = ArchiveConfigurationHelper.GetChosenColumns(guiName, providerName, out var outputOwnerKeys, context, selection);
            // Sort order is keyed by the GUI name alone without a context and by guiName_context
            // with one; for example "docs" with context "sale" uses the key "docs_sale".
            List<ArchiveOrderByInfo> orderBy = ArchiveConfigurationHelper.GetOrderBy(string.IsNullOrEmpty(context) ? guiName : guiName + '_' + context, selection);

            // The entity provider gets the GUI name with query-style suffixes; guiName "docs",
            // context "sale" and ownerKeys "k" give "docs&context=sale&ownerKeys=k", and null or
            // empty values are left out.
            string appendedGuiName = guiName;
            if (!String.IsNullOrEmpty(context))
                appendedGuiName += "&context=" + Encoding.UrlEncode(context);
            if (!string.IsNullOrEmpty(ownerKeys))
                appendedGuiName += "&ownerKeys=" + Encoding.UrlEncode(ownerKeys);

            SelectableMDOListItem[] entityList =
                SelectableMDOListImplementation.GetSelectableList("archiveEntities:" + providerName, false, appendedGuiName, false);

            result.ArchiveColumnInfo = chosenArr.ToArray();
            result.ArchiveOrderByInfo = orderBy.ToArray();
            result.ArchiveEntityInfo = entityList;
            result.OwnerKeys = outputOwnerKeys;
            return result;
        }



        /// <summary>
        /// Formatting of the columnWidths string array is {"column1Name,width1","column2Name,width2","columnNName,widthN"}
        /// e.g. {"Name,150","Country,100"}
        /// 
        /// DOES NOT work with spesial grouping columns like "docsGroupedByYear","contactsGroupedByMonth" and such.
        /// </summary>
        public static void SetColumnWidthsV2( string guiName
                                            , string providerName
                                            , string context
                                            , string ownerKeys
                                            , string[] columnWidths
                                            )
        {
            // A null columnWidths array throws at Length before anything is saved.
            var widths = new Dictionary<string, string>(columnWidths.Length);
            foreach (string cw in columnWidths)
            {
                string[] cwsplit = cw.Split(',');
                // An entry must split into exactly two parts on commas: "Name,150" stores Name
                // with the string "150", while "Name" or "A,B,C" is skipped; a repeated column
                // name makes Dictionary.Add throw, so nothing is saved.
                if (cwsplit.Length == 2)
                    widths.Add(cwsplit[0], cwsplit[1]);
            }
            var selection = CollectionOps.GetNamedIntValue(ownerKeys, "selection", 0);
            ArchiveConfigurationHelper.SaveColumnWidths(guiName, widths, context, selection);
        }

        /// <summary>
        ///
        /// IMPORTANT:
        /// This sets specifically the chosen entities in the archive column selection dialog,
        /// NOT the entities that should be used in the Archive
        /// </summary>
        public static void SetChosenEntitiesV2( string guiName
                                              , string providerName
                                              , string context
                                              , string ownerKeys
                                              , string[] entities
                                              )
        {
            string appendedGuiName = guiName;
            // A whitespace-only context is left out, but ownerKeys is appended whenever it is not
            // null, including an empty string.
            if (!String.IsNullOrWhiteSpace(context))
                appendedGuiName += "&context=" + Encoding.UrlEncode(context);
            if (ownerKeys != null)
                appendedGuiName += "&ownerKeys=" + Encoding.UrlEncode(ownerKeys);

            ISoListProvider provider = SoListProviderFactory.Create("archiveEntities:" + providerName, appendedGuiName);
            List<ISelectableListItem> chosenItems = new List<ISelectableListItem>();
            // Every root item is kept and gets its Selected flag set, so entities not listed are
            // passed on as deselected rather than dropped; matching uses ordinal, case-sensitive
            // equality on the whole Type string.
            foreach (ISelectableListItem item in provider.RootItems)
            {
                bool isSelected = false;
                foreach (string entity in entities)
                {
                    if (entity == item.Type)
                    {
                        isSelected = true;
                        break;
                    }
                }

                item.Selected = isSelected;
                chosenItems.Add(item);
            }

            var selection = CollectionOps.GetNamedIntValue(ownerKeys, "selection", 0);
            // The helper takes providerName before guiName, unlike SetChosenColumns below.
            ArchiveConfigurationHelper.SetChosenEntities(providerName, guiName, chosenItems, context, selection);
        }

        /// <summary>
        /// Takes an array of columnIDs, in the order that should be
        /// used. If one of the columns should be grouped, it can be
        /// done with for instance "contactsGroupedByYear".
        /// </summary>
        public static void SetChosenColumnsV2( string guiName
                                             , string providerName
                                             , string context
                                             , string ownerKeys
                                             , string[] chosenColumns
                                             )
        {
            string appendedguiName = guiName;
            if (!String.IsNullOrWhiteSpace(context))
                appendedguiName += "&context=" + Encoding.UrlEncode(context);
            if (ownerKeys != null)
                appendedguiName += "&ownerKeys=" + Encoding.UrlEncode(ownerKeys);

            ISoListProvider provider = SoListProviderFactory.Create("archiveColumns:" + providerName, appendedguiName);
            List<ISelectableListItem> chosenItems = new List<ISelectableListItem>();
            // The flattened list includes nested items, so grouped column ids such as
            // "contactsGroupedByYear" can be matched, not only root items.
            foreach (ISelectableListItem item in ListHelper.GetFlattenedList(provider))
            {
                // Rank is the 1-based position of the match in chosenColumns; with
                // {"name","date"}, an item of type "date" gets rank 2. Only matched items are
                // collected; unmatched items keep their flags and are not passed on.
                short rank = 1;
                foreach (string column in chosenColumns)
                {
                    if (column == item.Type)
                    {
                        item.Selected = true;
                        item.Rank = rank;
                        chosenItems.Add(item);
                        break;
                    }

                    rank++;
                }
            }

            var selection = CollectionOps.GetNamedIntValue(ownerKeys, "selection", 0);
            // Unlike SetChosenEntitiesV2, only the chosen items reach the helper, carrying the
            // ranks that give their order.
            ArchiveConfigurationHelper.SetChosenColumns(guiName, chosenItems, context, selection);
        }
    }
}
