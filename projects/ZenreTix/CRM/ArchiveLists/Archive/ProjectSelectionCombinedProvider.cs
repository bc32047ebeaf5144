/*
 * Registers the ordinary and shadow combined selection providers for projects. Each passes only a
 * shadow flag and the matching static project provider's name to CombinedSelectionProviderBase.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProjectSelectionCombinedProvider.ProviderName)]
    public class ProjectSelectionCombinedProvider : CombinedSelectionProviderBase
    {
        public const string ProviderName = "ProjectSelectionCombined";

        public ProjectSelectionCombinedProvider() : base(false, ProjectSelectionStaticProvider.ProviderName) { }
    }

    [ArchiveProvider(ProjectShadowSelectionCombinedProvider.ProviderName)]
    public class ProjectShadowSelectionCombinedProvider : CombinedSelectionProviderBase
    {
        public const string ProviderName = "ProjecthadowSelectionCombined";

        public ProjectShadowSelectionCombinedProvider() : base(true, ProjectShadowSelectionStaticProvider.ProviderName) { }
    }
}
