/*
 * Builds category searches ordered by name, either from an id list or over all non-deleted
 * categories, and maps the rows through the category mapper.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class CategoryListImplementation
    {
        public static Category[] GetCategoryList(int[] categoryIds)
        {
            //List is empty -- do not build a SQL statement that will return everything
            if (CollectionOps.IsNullOrEmpty(categoryIds))
            {
                return new Category[0];
            }
            Argument[] args = Argument.ToArgumentArray(categoryIds);
            var search = new CategoryRows.CustomSearch();

            // Ids with no matching row are left out, so the result may be shorter than the input.
            // Repeated ids give one entry per row.
            search.Restriction = search.TableInfo.CategoryId.In(args);
            search.OrderBy.Add(search.TableInfo.Name);

            return CategoryImplementation.PopulateFromHDB((CategoryRows)search);
        }

        public static Category[] GetCategories()
        {
			Rows.CategoryRows.CustomSearch search = new CategoryRows.CustomSearch();
            // Rows with Deleted set to 1 are excluded, and any other value counts as live.
            search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter(1));

            search.OrderBy.Add(search.TableInfo.Name);
            return CategoryImplementation.PopulateFromHDB((CategoryRows)search);
        }
    }
}
