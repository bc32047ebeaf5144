/*
 * Turns product type database rows into ProductType service objects, copying the id, the name as
 * Value, and the tooltip. GetProductType fetches one row by id, and the array overload converts a
 * row collection in its enumeration order.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ProductTypeImplementation
    {
        public static ProductType GetProductType(int productTypeId)
        {
            // Looks the row up through an IdxProductTypeId index object and then converts it; a
            // null row gives null.
            return ProductTypeImplementation.PopulateFromHDB(new ProductTypeRow.IdxProductTypeId(productTypeId).ToProductTypeRow());
        }

        internal static ProductType PopulateFromHDB(ProductTypeRow row)
        {
            if (row == null)
                return null;

            return new ProductType()
            {
                Id = row.ProductTypeId,
                Value = row.Name,
                Tooltip = row.Tooltip
            };
        }

        internal static ProductType[] PopulateFromHDB(ProductTypeRows rows)
        {
            var result = new ProductType[rows.Count];
            var i = 0;
            foreach (ProductTypeRow row in rows)
            {
                result[i++] = ProductTypeImplementation.PopulateFromHDB(row);
            }

            return result;
        }
    }
}
