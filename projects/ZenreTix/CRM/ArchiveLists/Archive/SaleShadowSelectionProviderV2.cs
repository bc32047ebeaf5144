/*
 * Registers the shadow sale selection provider, linking the shadow sale static, dynamic and
 * combined providers through their constants.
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
    public class SaleShadowSelectionProviderV2 : SaleSelectionProviderBaseV2
    {
        public new const string ProviderName = "SaleShadowSelectionV2";

        /// <summary>
        /// Passes true for isShadow, whereas SaleSelectionProviderV2 passes false together with the
        /// non-shadow names.
        /// </summary>
        private SaleShadowSelectionProviderV2()
            : base(SaleShadowSelectionStaticProviderV2.ProviderName, SaleShadowSelectionDynamicProviderV2.ProviderName, SaleShadowSelectionCombinedProviderV2.ProviderName, true)
        {
        }
    }
}
