/*
 * Registers the ordinary, non-shadow project selection provider. It ties together the project
 * static and combined providers and the dynamic provider named "ProjectDynamicSelectionV2", which
 * is given as a string literal.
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
    public class ProjectSelectionProviderV2 : ProjectSelectionProviderBaseV2
    {
        public const string ProviderName = "ProjectSelectionV2";

        private ProjectSelectionProviderV2()
            : base(ProjectSelectionStaticProviderV2.ProviderName, "ProjectDynamicSelectionV2", ProjectSelectionCombinedProviderV2.ProviderName, false)
        {
        }
    }
}
