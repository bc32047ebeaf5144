/*
 * Registers the shadow multi-criteria-group dynamic chat conversation provider; apart from its
 * registered name, its behaviour comes from DynamicSelectionMultiCriteriaGroupBase.
 */
using ZenreTix.CodeAnalysis;
using ZenreTix.CRM.ArchiveLists.DML;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Implementation;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL.Operations.Query;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ChatConversationShadowSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
    {
        new public const string ProviderName = "ChatConversationShadowDynamicSelectionV2";
    }
}
