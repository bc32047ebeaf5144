/*
 * Provides the price list archive, whose rows are built by PricelistPricelistExtender; that
 * extender answers SetJoin with the price list table taken from TablesInfo.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, 1073741823)]
    public class PriceListProvider : TypedQueryProviderBase<ArchiveRow, PricelistPricelistExtender>
    {
        public const string ProviderName = "PriceList";

        public const string RowTypeName = "pricelist";

        /// <summary>
        ///   Creates a PriceList archive list provider.
        /// </summary>
        public PriceListProvider() : base(new ArchiveRowTypeInfo(RowTypeName, RowTypeName, true))
        {
        }
    }

    public sealed class PricelistPricelistExtender : PriceListExtenderBase
    {
        protected override PriceListTableInfo SetJoin()
        {
            return TablesInfo.GetPriceListTableInfo();
        }
    }
}
