/*
 * Registers the non-shadow quote line selection provider, linking the quote line static, dynamic
 * and combined providers through their ProviderName constants.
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
	public class QuoteLineSelectionProviderV2 : QuoteLineSelectionProviderBaseV2
    {
        public const string ProviderName = "QuoteLineSelectionV2";

        /// <summary>
        /// Passes false for isShadow, whereas QuoteLineShadowSelectionProviderV2 passes true.
        /// </summary>
        private QuoteLineSelectionProviderV2()
            : base(QuoteLineSelectionStaticProviderV2.ProviderName, QuoteLineSelectionDynamicProviderV2.ProviderName, QuoteLineSelectionCombinedProviderV2.ProviderName, false)
        {
        }
    }
}
