using ZenreTix.Text;

using ZenreTix;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.ArchiveLists.Archive;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// A new archive provider type used for finding sales using advanced restrictions
    /// </summary>
	[ArchiveProvider(ProviderName, int.MaxValue / 2)]
	public class SaleShadowSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        /// <summary>
        /// the sale shadow selection combined provider name.
        /// </summary>
        public const string ProviderName = "SaleShadowSelectionCombinedV2";

        /// <summary>
        /// Initializes a new instance of the <see cref="SaleShadowSelectionCombinedProviderV2" /> class.
        /// </summary>
        public SaleShadowSelectionCombinedProviderV2()
            : base(true, SaleShadowSelectionStaticProviderV2.ProviderName)
        {
        }
    }
}
