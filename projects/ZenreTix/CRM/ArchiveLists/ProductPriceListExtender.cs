/*
 * Adds a product's price list to a product list by joining the product's PriceListId to the price
 * list table. It also exposes its own per-instance product table info as the table it extends.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for ProductPriceListExtender.
    /// </summary>
    public class ProductPriceListExtender : PriceListExtenderBase
    {
        public ProductPriceListExtender()
        {
        }

        protected override PriceListTableInfo SetJoin()
        {
            // The join uses the parent's table info, not this instance's _primaryTable.
            ProductTableInfo prodInfo = (ProductTableInfo)Parent.TableToExtend;
            PriceListTableInfo ourTable = TablesInfo.GetPriceListTableInfo();

            SetLeftOuterOrInnerJoin(prodInfo.PriceListId.Equal(ourTable.PriceListId));

            return ourTable;
        }

        /// <summary>
        /// Created per instance, so each extender has its own product table info.
        /// </summary>
        ProductTableInfo _primaryTable = TablesInfo.GetProductTableInfo();

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
