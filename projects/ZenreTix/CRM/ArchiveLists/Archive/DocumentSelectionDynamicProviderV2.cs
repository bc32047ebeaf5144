/*
 * Registers the multi-criteria-group dynamic document selection provider; its behaviour is
 * inherited from DynamicSelectionMultiCriteriaGroupBase.
 */
using ZenreTix.CodeAnalysis;
using ZenreTix.CRM.ArchiveLists.DML;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class DocumentSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
    {
        new public const string ProviderName = "DocumentDynamicSelectionV2";
    }
}
