using ZenreTix.Text;

using ZenreTix;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.ArchiveLists.Archive;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// A new archive provider type used for finding projects using advanced restrictions
    /// </summary>
	[ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class ProjectShadowSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        /// <summary>
        /// The project shadow selection combined provider name.
        /// </summary>
        public const string ProviderName = "ProjecthadowSelectionCombinedV2";

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectShadowSelectionCombinedProviderV2"/> class.
        /// </summary>
        public ProjectShadowSelectionCombinedProviderV2()
            : base(true, ProjectShadowSelectionStaticProviderV2.ProviderName)
        {            
        }


    }
}
