/*
 * Maps stored category rows to service Category objects that hold the id, the name as Value, and
 * the tooltip. A null row maps to null, and the array mapper applies the single-row mapper to each
 * row in order.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    using Category = ZenreTix.CRM.Services.Category;

    internal class CategoryImplementation
    {
        public static Category GetCategory(int categoryId)
        {
            CategoryRow row = new CategoryRow.IdxCategoryId(categoryId);
            return PopulateFromHDB(row);
        }

        internal static Category PopulateFromHDB(CategoryRow row)
        {
            if (row == null)
            {
                return null;
            }

            return new Category
            {
                Id = row.CategoryId,
                Value = row.Name,
                Tooltip = row.Tooltip,
            };
        }

        internal static Category[] PopulateFromHDB(CategoryRows rows)
        {
            // The array length comes from rows.Count, giving one slot per row.
            var categoryArray = new Category[rows.Count];
            int i = 0;
            foreach (CategoryRow row in rows)
            {
                categoryArray[i] = PopulateFromHDB(row);
                i++;
            }
            return categoryArray;
        }
    }
}
