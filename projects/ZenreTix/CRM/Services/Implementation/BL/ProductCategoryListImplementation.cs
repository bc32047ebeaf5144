/*
 * Lists product categories whose Deleted column equals S.Parameter(0), ordered by Name. It builds
 * and runs a custom search over ProductCategoryRows, then
 * ProductCategoryImplementation.PopulateFromHDB turns the rows into ProductCategory service
 * objects.
 */
using System.Runtime.Remoting;
using System.ServiceModel;
using System.Web;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ProductCategoryListImplementation
    {
        public static ProductCategory[] GetProductCategories()
        {
            var search = new ProductCategoryRows.CustomSearch();

            search.Restriction = search.TableInfo.Deleted.Equal(S.Parameter(0));
            search.OrderBy.Add(search.TableInfo.Name);

            return ProductCategoryImplementation.PopulateFromHDB(ProductCategoryRows.GetFromCustomSearch(search));
        }
    }
}
