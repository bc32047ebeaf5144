using ZenreTix.Text;

using ZenreTix;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.ArchiveLists.Archive;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// A new archive provider type used for finding QuoteLines using advanced restrictions
    /// </summary>
	[ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class QuoteLineShadowSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        /// <summary>
        /// the quote line shadow selection combined provider name.
        /// </summary>
        public const string ProviderName = "QuoteLineShadowSelectionCombinedV2";

        /// <summary>
        /// Initializes a new instance of the <see cref="QuoteLineShadowSelectionCombinedProviderV2" /> class.
        /// </summary>
        public QuoteLineShadowSelectionCombinedProviderV2()
            : base(true, QuoteLineShadowSelectionStaticProviderV2.ProviderName)
        {
        }
    }
}
