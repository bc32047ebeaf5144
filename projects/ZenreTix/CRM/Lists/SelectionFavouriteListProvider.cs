/*
 * Builds the current user's list of favourite selections from the selection favourites archive,
 * optionally narrowed to selections whose members come from one table. The membertype value in the
 * extra info and the search value each add a restriction before the query runs. Each returned row
 * becomes a list item keyed by selection id.
 */
using System;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Databased list provider of selection favourites
    /// </summary>
    [MDOProviderPlugin("SelectionFavourite")]
    [MDOAdditionalInfo("membertype", "Filter according to type of selection members (table name)", "ticket")]
    public class SelectionFavouriteListProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "SelectionFavourite";

        protected override void AddItems()
        {
            var restrictions = new List<ArchiveRestrictionInfo>
            {
                new ArchiveRestrictionInfo("favouriteAssociateId", ArchiveRestrictionInfo.RestrictionOperationEquals, SoContext.CurrentPrincipal.AssociateId)
            };

            // Reads the membertype entry from the extra info. When it is missing or empty, no
            // table filter is added.
            string memberType = CollectionOps.GetNamedValue(ExtraInfo, "membertype");
            if (!string.IsNullOrEmpty(memberType))
            {
                // A table name is turned into its table number; any other value is compared as
                // given against the target table number.
                TableInfo memberTable = TablesInfo.GetTableInfo(memberType);
                restrictions.Add(new ArchiveRestrictionInfo("targetTableNumber", ArchiveRestrictionInfo.RestrictionOperationEquals, memberTable != null ? memberTable.Definition.TableNumber.ToString() : memberType));
            }

            if (!string.IsNullOrWhiteSpace(SearchValue))
            {
                // A non-blank search matches the selection text as a substring, for example "q3"
                // becomes "%q3%".
                restrictions.Add(new ArchiveRestrictionInfo(SelectionProperties.Text, ArchiveRestrictionInfo.RestrictionOperationLike, string.Format("%{0}%", SearchValue)));
            }

            List<string> properties = new List<string>
            {
                SelectionProperties.SelectionId,
                SelectionProperties.EntityIcon,
                SelectionProperties.Text
            };

            IArchiveProvider provider = ArchiveProviderFactory.Create("selectionfavourites");
            provider.SetRestriction(restrictions.ToArray());
            // All matching rows are fetched in one page of int.MaxValue rows.
            provider.SetPagingInfo(int.MaxValue, 0);
            ((IArchiveProviderHasEntities)provider).SetDesiredEntities(new [] { SelectionRulesEntityNames.Selection});
            provider.SetDesiredColumns(properties.ToArray());

            foreach (ArchiveRow item in provider.GetRows(string.Empty))
            {
                int selectionId = CultureDataFormatter.ParseEncodedInt(item.ColumnData[SelectionProperties.SelectionId].DisplayValue);
                // Each item carries the selection id, its text as name and a key such as
                // "{selection_id=5}", with the selection entity as its type.
                SoListItem selectionListItem = new SoListItem(
                    selectionId,
                    item.ColumnData[SelectionProperties.Text].DisplayValue,
                    "{selection_id=" + selectionId + "}",
                    string.Empty);
                selectionListItem.Type = SelectionRulesEntityNames.Selection;
                RawRootItems.Add(selectionListItem);
            }
        }       
    }
}
