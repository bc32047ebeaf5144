/*
 * Lists product families whose Deleted column equals S.Parameter(0), sorted by Name, by running a
 * custom search and converting the rows with ProductFamilyImplementation.PopulateFromHDB.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ProductFamilyListImplementation
    {
        public static ProductFamily[] GetProductFamilies()
        {
            var search = new ProductFamilyRows.CustomSearch();

            search.Restriction = search.TableInfo.Deleted.Equal(S.Parameter(0));
            search.OrderBy.Add(search.TableInfo.Name);

            return ProductFamilyImplementation.PopulateFromHDB(ProductFamilyRows.GetFromCustomSearch(search));
        }
    }
}
