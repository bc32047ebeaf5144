/*
 * Lets a product list show the product's own fields: SetJoin adds no join and hands back this
 * instance's product table info.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using System.Web.SessionState;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for ProductProductExtender.
    /// </summary>
    public class ProductProductExtender : ProductExtenderBase
    {
        public ProductProductExtender()
        {
        }

        protected override ProductTableInfo SetJoin()
        {
            // Returning the table being extended means the columns read from it are the product's
            // own, with no extra table.
            return (ProductTableInfo)TableToExtend;
        }

        ProductTableInfo _primaryTable = TablesInfo.GetProductTableInfo();

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
