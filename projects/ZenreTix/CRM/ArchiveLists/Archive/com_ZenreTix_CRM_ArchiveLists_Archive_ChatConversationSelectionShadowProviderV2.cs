/*
 * Declares the chat conversation entry providers. The plain and shadow combined providers each
 * pass CombinedSelectionProviderBase a flag and the name of the static provider they draw on. The
 * plain and shadow selection providers pass their base the static, dynamic and combined provider
 * names. These strings must match the ProviderName constants of the chat conversation providers in
 * this namespace, or they name a provider that is not registered.
 */
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ChatConversationSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        new public const string ProviderName = "ChatConversationSelectionCombinedV2";
        public ChatConversationSelectionCombinedProviderV2() : base(false, "ChatConversationStaticSelectionV2")
        {
        }
    }

    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ChatConversationShadowSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        new public const string ProviderName = "ChatConversationShadowSelectionCombinedV2";
        /// <summary>
        /// Draws on the shadow static provider, whose ShadowSelectionHelper filtering and style
        /// hints then apply to these combined rows.
        /// </summary>
        public ChatConversationShadowSelectionCombinedProviderV2() : base(true, "ChatConversationShadowStaticSelectionV2")
        {
        }
    }

    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ChatConversationSelectionProviderV2 : ChatConversationSelectionProviderBaseV2
    {
        new public const string ProviderName = "ChatConversationSelectionV2";

        // for factory
        private ChatConversationSelectionProviderV2()
            : base("ChatConversationStaticSelectionV2",
            "ChatConversationDynamicSelectionV2",
            "ChatConversationSelectionCombinedV2",
            true)
        {
        }
    }

    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ChatConversationShadowSelectionProviderV2 : ChatConversationSelectionProviderBaseV2
    {
        new public const string ProviderName = "ChatConversationShadowSelectionV2";

        // for factory
        private ChatConversationShadowSelectionProviderV2()
            : base("ChatConversationShadowStaticSelectionV2",
            "ChatConversationShadowDynamicSelectionV2",
            "ChatConversationShadowSelectionCombinedV2",
            true)
        {
        }
    }
}
