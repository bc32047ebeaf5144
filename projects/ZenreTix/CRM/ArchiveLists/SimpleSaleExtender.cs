using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Simplified sale extender.
    /// </summary>
    public class SimpleSaleExtender : SaleExtenderBase
    {
        SaleTableInfo _saleInfo;
        /// <summary>
        /// Overrides the constructor to specify features we need.
        /// </summary>
        public SimpleSaleExtender()
            : base(SaleExtenderBase.Features.Associate
                    | SaleExtenderBase.Features.Project
                    | SaleExtenderBase.Features.Contact
                    | SaleExtenderBase.Features.Person
                    | SaleExtenderBase.Features.Udef
                    | SaleExtenderBase.Features.Publish)
        {
            // Kept once so SetJoin returns a single table instance.
            this._saleInfo = TablesInfo.GetSaleTableInfo();
        }
        /// <summary>
        /// Overrides the base method to set the join in the query.
        /// </summary>
        /// <returns>SaleTableInfo object</returns>
        protected override SaleTableInfo SetJoin()
        {
            // Distinct keeps one row per sale when the joined features match several rows.
            this.RootQuery.Query.IsDistinct = true;
            return _saleInfo;
        }
    }
}
