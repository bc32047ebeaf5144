/*
 * Converts search-category rows into SelectionCategory carriers holding id, name and tooltip. The
 * array overload calls the single-row conversion for each row.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation
{
    public class SelectionCategoryImplementation
    {
        public static SelectionCategory GetSelectionCategory(int selectionCategoryId)
        {
            return null;
        }
        public static SelectionCategory PopulateFromHDB(SearchCatRow selectionTypeRow)
        {
            // A null row maps to null, and that null is placed into the array overload's result as
            // it stands.
            if (selectionTypeRow == null)
            {
                return null;
            }

            SelectionCategory selectionCategory = new SelectionCategory
            {
                Id = selectionTypeRow.SearchCatId,
                Value = selectionTypeRow.Name,
                Tooltip = selectionTypeRow.Tooltip
            };

            return selectionCategory;
        }

        public static SelectionCategory[] PopulateFromHDB(SearchCatRows rows)
        {
            // The array is sized from rows.Count and filled in the rows' enumeration order, so a
            // sorted search keeps its order in the result.
            SelectionCategory[] categories = new SelectionCategory[rows.Count];
            int i = 0;
            foreach (SearchCatRow row in rows)
            {
                categories[i++] = PopulateFromHDB(row);
            }

            return categories;
        }



    }
}
