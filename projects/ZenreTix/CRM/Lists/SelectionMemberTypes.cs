/*
 * Literal list providers offering the kinds of record a selection can hold, each item keyed by the
 * table number of that record type. The first provider builds its items from registered archive
 * provider plugins whose names end in selection, with license checks for some entities. The other
 * providers map the selection types from SelectionTypeManager. They differ only in which label
 * they show and, for the dashboard list, in leaving out the selection entity. Each one fills
 * RawRootItems from AddItems.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using T = ZenreTix.Data.TablesInfo;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Entities;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(SelectionMemberTypeList.ProviderName)]
    public class SelectionMemberTypeList : LiteralsOnlyBase
    {
        public new const string ProviderName = "SelectionMemberType";
        public override void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            base.Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        protected override void AddItems()
        {

            // Plugin names are matched case-insensitively: a name must end in selection and
            // contain neither dynamic nor static.
            foreach (PluginInfo pluginInfo in ArchiveProviderFactory.KnownArchiveProviders)
            {
                string lowName = pluginInfo.Name.ToLowerInvariant();

                if ((lowName.EndsWith("selection")) && (!lowName.Contains("dynamic")) && (!lowName.Contains("static")))
                    AddFromPluginInfo(pluginInfo);
            }
        }

        void AddFromPluginInfo(PluginInfo pluginInfo)
        {
            // The entity name is the part before Selection, e.g. ProjectSelection gives Project,
            // which is then looked up as a table name. A name with no matching table adds no item.
            string name = pluginInfo.Name.Substring(0, pluginInfo.Name.IndexOf("Selection"));
            TableInfo tableInfo = T.GetTableInfo(name);

            if (tableInfo != null)
            {
                name = name.ToLowerInvariant();
                string strIcon;

                // Contact maps to the companies resource; other names map to the plural of the
                // upper-cased name, e.g. sale gives [SR_SELECTION_SALES].
                if (name == "contact")
                    strIcon = "[SR_SELECTION_COMPANIES]";
                else
                    strIcon = "[SR_SELECTION_" + name.ToUpperInvariant() + "S]";

                //keep sequence 
                switch (name)
                {
                    // Project, sale and quoteline entries appear only when the current principal
                    // holds the matching license; quoteline is gated by the quote license.
                    case "project":
                        if (SoContext.CurrentPrincipal.HasLicense("zenretix.project"))
                            RawRootItems.Add(new SoListItem(tableInfo.Definition.TableNumber, strIcon, string.Empty, name));
                        break;
                    case "sale":
                        if (SoContext.CurrentPrincipal.HasLicense("zenretix.sale"))
                            RawRootItems.Add(new SoListItem(tableInfo.Definition.TableNumber, strIcon, string.Empty, name));
                        break;
                    case "quoteline":
                        if (SoContext.CurrentPrincipal.HasLicense("zenretix.quote"))
                            RawRootItems.Add(new SoListItem(tableInfo.Definition.TableNumber, strIcon, string.Empty, name));
                        break;
                    default:
                        RawRootItems.Add(new SoListItem(tableInfo.Definition.TableNumber, strIcon, string.Empty, name));
                        break;
                }
            }
        }
    }

    [MDOProviderPlugin(SelectionMemberTypeListV2.ProviderName)]
    public class SelectionMemberTypeListV2 : LiteralsOnlyBase
    {
        public new const string ProviderName = "SelectionMemberTypeV2";

        protected override void AddItems()
        {
            // Each selection type becomes one item, with its target table number as id,
            // NameForTypeDropdown as name, the type tooltip, its rank and its entity.
            RawRootItems.AddRange(ClassFactory.Create<SelectionTypeManager>()
                .GetSelectionTypes()
                .Select(st => new SoListItem(
                                st.TargetTableNumber,
                                st.NameForTypeDropdown,
                                st.TooltipForTypeDropdown,
                                st.Rank,
                                false,
                                string.Empty,
                                0,
                                st.Icon,
                                string.Empty,
                                st.Entity))
            );
        }
    }


    [MDOProviderPlugin(SelectionMemberTypeClean.ProviderName)]
    public class SelectionMemberTypeClean : LiteralsOnlyBase
    {
        public new const string ProviderName = "SelectionMemberTypeClean";

        protected override void AddItems()
        {
            // Same mapping as SelectionMemberTypeListV2, except that the shown name comes from
            // NameForSelection.
            RawRootItems.AddRange(ClassFactory.Create<SelectionTypeManager>()
                .GetSelectionTypes()
                .Select(st => new SoListItem(
                                st.TargetTableNumber,
                                st.NameForSelection,
                                st.TooltipForTypeDropdown,
                                st.Rank,
                                false,
                                string.Empty,
                                0,
                                st.Icon,
                                string.Empty,
                                st.Entity))
            );

        }
    }

    [MDOProviderPlugin(SelectionCriteriaMemberType.ProviderName)]
    public class SelectionCriteriaMemberType : LiteralsOnlyBase
    {
        public new const string ProviderName = "SelectionCriteriaMemberType";

        protected override void AddItems()
        {
            // Same mapping again, with EntityName as the shown name.
            RawRootItems.AddRange(ClassFactory.Create<SelectionTypeManager>()
                .GetSelectionTypes()
                .Select(st => new SoListItem(
                                st.TargetTableNumber,
                                st.EntityName,
                                st.TooltipForTypeDropdown,
                                st.Rank,
                                false,
                                string.Empty,
                                0,
                                st.Icon,
                                string.Empty,
                                st.Entity))

                );

        }
    }


    [MDOProviderPlugin(DashboardEntityList.ProviderName)]
    public class DashboardEntityList : LiteralsOnlyBase
    {
        public new const string ProviderName = "DashboardEntity";

        protected override void AddItems()
        {
            // The selection entity itself is left out, and EntityName serves as both name and
            // tooltip.
            RawRootItems.AddRange(ClassFactory.Create<SelectionTypeManager>()
                .GetSelectionTypes()
                .Where(st => st.Entity != "selection") // filter out selection
                .Select(st => new SoListItem(
                                st.TargetTableNumber,
                                st.EntityName,
                                st.EntityName,
                                st.Rank,
                                false,
                                string.Empty,
                                0,
                                st.Icon,
                                string.Empty,
                                st.Entity))
            );
        }
    }


}
