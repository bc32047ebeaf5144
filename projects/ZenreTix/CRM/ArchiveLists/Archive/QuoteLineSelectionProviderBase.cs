/*
 * Declares an abstract base for quote line selection providers that only forwards the three
 * provider names and the shadow flag to SelectionProviderBase. It also declares the shadow quote
 * line selection provider, which names the shadow static, dynamic and combined quote line
 * providers with isShadow true.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public abstract class QuoteLineSelectionProviderBase : SelectionProviderBase
    {
        public QuoteLineSelectionProviderBase(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
			: base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {
        }
    }

    [ArchiveProvider(QuoteLineShadowSelectionProvider.ProviderName)]
    public class QuoteLineShadowSelectionProvider : QuoteLineSelectionProviderBase
    {
        public const string ProviderName = "QuoteLineShadowSelection";

        private QuoteLineShadowSelectionProvider()
            : base(QuoteLineShadowSelectionStaticProvider.ProviderName,
                    QuoteLineShadowSelectionDynamicProvider.ProviderName,
                    QuoteLineShadowSelectionCombinedProvider.ProviderName, true) { }
    }
}
