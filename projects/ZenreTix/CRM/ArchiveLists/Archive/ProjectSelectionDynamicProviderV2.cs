/*
 * Registers the project dynamic provider. The multi-criteria-group base does all the work, keyed
 * by this attribute name.
 */
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("ProjectDynamicSelectionV2")]
    public class ProjectSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
    {
        public const string ProviderName = "ProjectDynamicSelectionV2";
    }
}
