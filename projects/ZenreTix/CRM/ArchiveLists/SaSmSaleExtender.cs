using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Sale extender for static selections: the sale table is the root of the query, with the
    /// selection-member columns added.
    /// </summary>
    public class SaSmSaleExtender : SaleExtenderBase
    {
        private readonly SaleTableInfo _ourTable = TablesInfo.GetSaleTableInfo();

        public SaSmSaleExtender() : this(SaleExtenderBase.Features.FindOrSelection)
        {
        }

        public SaSmSaleExtender(SaleExtenderBase.Features features) : base(features)
        {
            AddAndInitializeExtensionProvider<GenericTargetSelectionMemberExtender>(new GenericTargetSelectionMemberExtender());
        }

        protected override SaleTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return _ourTable;
        }
    }
}
