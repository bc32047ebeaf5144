/*
 * Registers the project shadow dynamic provider. All behaviour comes from the multi-criteria-group
 * base.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("ProjectShadowDynamicSelectionV2")]
    public class ProjectShadowSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
    {
        public const string ProviderName = "ProjectShadowDynamicSelectionV2";
    }
}
