using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    using Response = ZenreTix.CRM.Services.Category; // here, since ZenreTix.CRM.Services.Response is a namespace too

    internal class CategoryImplementation
    {
        public static Response GetCategory(int categoryId)
        {
            // The row is looked up by primary key. A null row gives a null result instead of an
            // exception.
            CategoryRow row = new CategoryRow.IdxCategoryId(categoryId);
            return PopulateFromHDB(row);
        }

        internal static Response PopulateFromHDB(CategoryRow row)
        {
            if (row == null)
            {
                return null;
            }

            return new Response
            {
                Id = row.CategoryId,
                Value = row.Name,
                Tooltip = row.Tooltip,
            };
        }

        /// <summary>
        /// The array is sized from rows.Count and filled in enumeration order, so the search order
        /// is kept.
        /// </summary>
        internal static Response[] PopulateFromHDB(CategoryRows rows)
        {
            var categoryArray = new Response[rows.Count];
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
