/*
 * Maps product category rows to ProductCategory service objects (id, name as Value, tooltip),
 * either one row looked up by id or an array built from a row collection.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;

using ZenreTix.Data;
using ZenreTix.FeatureToggles;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ProductCategoryImplementation
    {
        public static ProductCategory GetProductCategory(int productCategoryId)
        {
            // The row fetched by id is passed straight to the mapper below.
            return ProductCategoryImplementation.PopulateFromHDB(ProductCategoryRow.GetFromIdxProductCategoryId(productCategoryId));
        }

        internal static ProductCategory PopulateFromHDB(ProductCategoryRow row)
        {
            // A null row maps to null.
            if (row == null)
            {
                return null;
            }

            ProductCategory p = new ProductCategory();
            p.Id = row.ProductCategoryId;
            p.Value = row.Name;
            p.Tooltip = row.Tooltip;

            return p;
        }

        internal static ProductCategory[] PopulateFromHDB(ProductCategoryRows rows)
        {
            // The array is sized from rows.Count and filled in the order the rows enumerate.
            ProductCategory[] array = new ProductCategory[rows.Count];

            int i = 0;
            foreach (ProductCategoryRow row in rows)
            {
                array[i++] = PopulateFromHDB(row);
            }

            return array;
        }
    }
}
