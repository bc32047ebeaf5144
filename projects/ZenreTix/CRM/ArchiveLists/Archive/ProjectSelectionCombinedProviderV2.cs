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
    public class ProjectSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        /// <summary>
        /// The project selection combined provider name.
        /// </summary>
        public const string ProviderName = "ProjectSelectionCombinedV2";

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectSelectionCombinedProviderV2"/> class.
        /// </summary>
        public ProjectSelectionCombinedProviderV2()
            : base(false, ProjectSelectionStaticProviderV2.ProviderName)
        {            
        }


    }
}
