/*
 * Registers the single-criteria-group dynamic chat conversation selection provider, pairing
 * "chatConversations" row type info with a ChatSessionChatSessionExtender over
 * ChatSessionTableInfo; its query logic comes from DynamicSelectionProviderBaseV2.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ChatConversationSelectionDynamicProviderSingleCriteriaGroup : DynamicSelectionProviderBaseV2<ArchiveRow, ChatSessionChatSessionExtender, ChatSessionTableInfo>
    {
        new public const string ProviderName = "ChatConversationDynamicSelectionSingleCriteriaGroup";

        public ChatConversationSelectionDynamicProviderSingleCriteriaGroup()
            : base(new ArchiveRowTypeInfo("chatConversations", "[SR_SINGULAR_CHAT_CONVERSATION]", false), new ChatSessionChatSessionExtender())
        {
        }
    }
}
