/*
 * Registers the static chat conversation selection provider, binding "chatConversations" rows to a
 * ChatConversationSelectionMemberExtender; the shadow static provider derives from it.
 */
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ChatConversationSelectionStaticProviderV2 : StaticSelectionProviderBase<ArchiveRow, ChatConversationSelectionMemberExtender>
    {
        new public const string ProviderName = "ChatConversationStaticSelectionV2";

        public ChatConversationSelectionStaticProviderV2()
            : base(new ArchiveRowTypeInfo("chatConversations", "[SR_SINGULAR_CHAT_CONVERSATION]", false), new ChatConversationSelectionMemberExtender())
        {
        }
    }
}
