/*
 * Registers the shadow quote line selection provider, linking the shadow static, dynamic and
 * combined quote line providers through their constants.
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
    public class QuoteLineShadowSelectionProviderV2 : QuoteLineSelectionProviderBaseV2
    {
        public new const string ProviderName = "QuoteLineShadowSelectionV2";

        /// <summary>
        /// Passes true for isShadow, whereas QuoteLineSelectionProviderV2 passes false together
        /// with the non-shadow names.
        /// </summary>
        private QuoteLineShadowSelectionProviderV2()
            : base(QuoteLineShadowSelectionStaticProviderV2.ProviderName, QuoteLineShadowSelectionDynamicProviderV2.ProviderName, QuoteLineShadowSelectionCombinedProviderV2.ProviderName, true)
        {
        }
    }
}
