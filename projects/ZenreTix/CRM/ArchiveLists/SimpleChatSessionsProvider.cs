using System.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive provider to respond to requests for chat session records which satisfy the criteria of the
    /// SimpleChatSession archive lists
    /// </summary>
    [ArchiveProvider("SimpleChatSession")]
    public class SimpleChatSessionsProvider : TypedQueryProviderBase<ArchiveRow, SimpleChatSessionExtender>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SimpleChatSessionsProvider()
            : base(new ArchiveRowTypeInfo("chatsession", "[SR_SINGULAR_CHATSESSION]", false))
        {
        }

        /// <summary>
        /// Incorporate row data, e.g. 'nav=chatsession&amp;chatsession_id=22', as a link hint.
        /// </summary>
        /// <param name="reader">The current record</param>
        /// <param name="row">The archive row that needs to be transferred into the reader object</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {            
            // The primary table comes from the extender, so the cast holds for this extender.
            ChatSessionTableInfo m_chatSession = PrimaryTable as ChatSessionTableInfo;
            // Example: chat session 22 yields nav=chatsession&chatsession_id=22.
            row.AddLinkHint(string.Concat("nav=chatsession", "&chatsession_id=", reader.GetInt32(m_chatSession.ChatSessionId)));
        }
    }
}
