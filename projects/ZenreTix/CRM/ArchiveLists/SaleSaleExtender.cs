using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The SaleExtenderBase whose table is the base table of the query (no join).
    /// </summary>
    public class SaleSaleExtender : SaleExtenderBase
    {
        private readonly SaleTableInfo _primaryTable = TablesInfo.GetSaleTableInfo();

        public SaleSaleExtender() : this(Features.All)
        {
        }

        public SaleSaleExtender(Features features) : base(features)
        {
        }

        protected override SaleTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return (SaleTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
