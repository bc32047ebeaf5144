/*
 * Reads search-category rows from storage, either a chosen set of ids or all of them, sorted by
 * name. It hands them to SelectionCategoryImplementation.PopulateFromHDB for conversion to
 * carriers.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Util;


namespace ZenreTix.CRM.Services.Implementation
{
    internal class SelectionCategoryListImplementation
    {
        public static SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
        {
            // A null or empty id array returns an empty array without querying.
            if (selectionCategoryIds.IsNullOrEmpty())
            {
                return new SelectionCategory[0];
            }

            Argument[] ids = Argument.ToArgumentArray(selectionCategoryIds);

            SearchCatRows.CustomSearch customRows = new SearchCatRows.CustomSearch();
            // Ids are matched against the primary key with IN. Ids with no row are simply absent
            // from the result, and repeated ids do not produce repeated categories.
            customRows.Restriction = customRows.TableInfo.PrimaryKeyField.In(ids);
            customRows.OrderBy.Add(customRows.TableInfo.Name);
            SearchCatRows rows = SearchCatRows.GetFromCustomSearch(customRows);

            return SelectionCategoryImplementation.PopulateFromHDB(rows);
        }

        public static SelectionCategory[] GetAllSelectionCategory()
        {
            SearchCatRows.CustomSearch customRows = new SearchCatRows.CustomSearch();
            // No restriction is set, so every row in the table is returned, ordered by name.
            customRows.OrderBy.Add(customRows.TableInfo.Name);
            SearchCatRows rows = SearchCatRows.GetFromCustomSearch(customRows);

            return SelectionCategoryImplementation.PopulateFromHDB(rows);
        }
    }
}
