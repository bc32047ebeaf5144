/*
 * Static sale selection provider that pairs a "sale" row type with a SaSmSaleExtender. The feature
 * flags given to the constructor decide how that extender is built.
 */
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.SaleExtenders;
using ZenreTix.CRM.Services.Columns;
using ZenreTix.Data;
using ZenreTix.CRM.Tables;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Contacts;
using ZenreTix.Data.Schema.Admin;
using ZenreTix.CRM.ArchiveLists.Archive;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class SaleSelectionStaticProviderV2 : StaticSelectionProviderBase<ArchiveRow, SaSmSaleExtender>
    {
        public const string ProviderName = "SaleStaticSelectionV2";
        /// <summary>
        /// Defaults to FindOrSelection. SaleShadowSelectionStaticProviderV2 reaches this
        /// constructor through base().
        /// </summary>
        public SaleSelectionStaticProviderV2() : this(SaleExtenderBase.Features.FindOrSelection) { }
        public SaleSelectionStaticProviderV2(SaleExtenderBase.Features features)
            : base(
            new ArchiveRowTypeInfo("sale", "[SR_COMMON_SALE]",false),
            new SaSmSaleExtender(features))
        {
        }
    }
}
