/*
 * Lists product types whose Deleted column equals S.Parameter(0), ordered by Name, by running a
 * custom search and converting the rows with ProductTypeImplementation.PopulateFromHDB.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ProductTypeListImplementation
    {
        public static ProductType[] GetProductTypes()
        {
            var search = new ProductTypeRows.CustomSearch();

            search.Restriction = search.TableInfo.Deleted.Equal(S.Parameter(0));
            search.OrderBy.Add(search.TableInfo.Name);

            return ProductTypeImplementation.PopulateFromHDB(ProductTypeRows.GetFromCustomSearch(search));
        }
    }
}
