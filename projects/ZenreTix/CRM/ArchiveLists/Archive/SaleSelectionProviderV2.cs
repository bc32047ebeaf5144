/*
 * Registers the non-shadow sale selection provider, linking the sale static, dynamic and combined
 * providers through their ProviderName constants with isShadow false.
 */
using ZenreTix;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.StaticArchiveProviders;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class SaleSelectionProviderV2 : SaleSelectionProviderBaseV2
    {
        public const string ProviderName = "SaleSelectionV2";

        private SaleSelectionProviderV2()
            : base(SaleSelectionStaticProviderV2.ProviderName, SaleSelectionDynamicProviderV2.ProviderName, SaleSelectionCombinedProviderV2.ProviderName, false)
        {
        }
    }
}
