/*
 * Builds a product tooltip from a product id. One query reads the product and its price list, then
 * the lines are added: image hint, code, name, description, an optional validity range, prices and
 * three lookup values, joined by Environment.NewLine. The price list's IsERPCopy flag is passed to
 * each lookup, which decides how the category, family and type names are resolved.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:ProductTooltip", new string[] { "product_id" })]
    public class ProductTooltipPlugin : TooltipPluginBase
    {
        public const string ProductKey = "product_id";

        protected override string InnerGetTooltip()
        {
            int num;
            // A missing hint or an id of 0 gives an empty tooltip without a query.
            if (TryGetIntHint(ProductKey, out num) && num != 0)
            {
                ProductTableInfo productTableInfo = TablesInfo.GetProductTableInfo();
                PriceListTableInfo priceListTableInfo = TablesInfo.GetPriceListTableInfo();
                Select select = S.NewSelect("product tooltip");
                select.ReturnFields.Add(productTableInfo, priceListTableInfo);
                // Because this is an inner join, a product whose price list id matches no price
                // list gives no row and so an empty tooltip.
                select.JoinRestriction.InnerJoin(productTableInfo.PriceListId.Equal(priceListTableInfo.PriceListId));
                select.Restriction = productTableInfo.ProductId.Equal(S.Parameter(num));

                using(QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(select))
                {
                    if (queryExecutionHelper.Reader.Read())
                    {
                        ProductRow productFromReader = ProductRow.GetFromReader(queryExecutionHelper.Reader, productTableInfo);
                        PriceListRow priceListFromReader = PriceListRow.GetFromReader(queryExecutionHelper.Reader, priceListTableInfo);
                        ParameterBuilder parameterBuilder = new ParameterBuilder(Environment.NewLine);
                        // For products the image hint is always the first line, unlike the quote
                        // line tooltip where it is conditional.
                        parameterBuilder.Add(MakeImageHint(ProductKey, num));
                        parameterBuilder.Add(productFromReader.Code);
                        parameterBuilder.Add(productFromReader.Name);
                        parameterBuilder.Add(productFromReader.Description);

                        // DateTime.MinValue and DateTime.MaxValue mark open ends. The range line
                        // appears when at least one end is set, and then both values are printed
                        // as they stand, including an unset end.
                        if (priceListFromReader.ValidFrom != DateTime.MinValue || priceListFromReader.ValidTo != DateTime.MaxValue)
                        {
                            parameterBuilder.Add(CultureDataFormatter.EncodeDate(priceListFromReader.ValidFrom) + " - " + CultureDataFormatter.EncodeDate(priceListFromReader.ValidTo));
                        }

                        // Shows the list price with the unit cost in parentheses, both
                        // culture-encoded. For example, 100 and 60 give "100 (60)" in the current
                        // number format.
                        parameterBuilder.Add(CultureDataFormatter.EncodeDouble(productFromReader.UnitListPrice) + " (" + CultureDataFormatter.EncodeDouble(productFromReader.UnitCost) + ")");
                        // The Name of each returned lookup item is read directly, after the
                        // translatable label.
                        parameterBuilder.Add("[SR_PRODUCT_PRODUCTCATEGORYKEY]: " + ProductExtenderBase.ConditionalLookupItem(priceListFromReader.IsERPCopy != 0, "ProductCategory", productFromReader.ProductCategoryKey).Name);
                        parameterBuilder.Add("[SR_PRODUCT_PRODUCTFAMILY]: " + ProductExtenderBase.ConditionalLookupItem(priceListFromReader.IsERPCopy != 0, "ProductFamily", productFromReader.ProductFamilyKey).Name);
                        parameterBuilder.Add("[SR_PRODUCT_PRODUCTTYPE]: " + ProductExtenderBase.ConditionalLookupItem(priceListFromReader.IsERPCopy != 0, "ProductType", productFromReader.ProductTypeKey).Name);
                        return parameterBuilder.ToString();
                    }
                }
            }

            return string.Empty;
        }
    }
}
