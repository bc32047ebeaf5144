/*
 * Turns product family database rows into ProductFamily service objects by copying id, name and
 * tooltip. It handles either one row looked up by id or a whole row collection.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ProductFamilyImplementation
    {
        public static ProductFamily GetProductFamily(int productFamilyId)
        {
            return ProductFamilyImplementation.PopulateFromHDB(ProductFamilyRow.GetFromIdxProductFamilyId(productFamilyId));
        }

        /// <summary>
        /// A null row yields null, and the row's Name is exposed to callers as Value.
        /// </summary>
        internal static ProductFamily PopulateFromHDB(ProductFamilyRow row)
        {
            if (row == null)
                return null;

            return new ProductFamily()
            {
                Id = row.ProductFamilyId,
                Value = row.Name,
                Tooltip = row.Tooltip
            };
        }

        internal static ProductFamily[] PopulateFromHDB(ProductFamilyRows rows)
        {
            // The array is sized from rows.Count and filled in enumeration order, so any ordering
            // the search applied, such as by Name in GetProductFamilies, is kept.
            var result = new ProductFamily[rows.Count];
            var i = 0;

            foreach (ProductFamilyRow row in rows)
            {
                result[i++] = ProductFamilyImplementation.PopulateFromHDB(row);
            }

            return result;
        }
    }
}
