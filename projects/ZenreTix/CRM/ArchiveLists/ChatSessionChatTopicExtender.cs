/*
 * Adds the chat topic of a chat session, matching the session's topic id to the topic's
 * ChatTopicId. The parent must extend a chat session table.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Left outer join or inner with ChatTopic table.
	/// </summary>
	public class ChatSessionChatTopicExtender : ChatTopicExtenderBase
	{
        /// <inheritdoc />
        public ChatSessionChatTopicExtender()
        {
        }

        /// <inheritdoc />
        protected override ChatTopicTableInfo SetJoin()
        {
            ChatSessionTableInfo chatSessionInfo = (ChatSessionTableInfo) Parent.TableToExtend;
            ChatTopicTableInfo chatTopicInfo = TablesInfo.GetChatTopicTableInfo();
            // The base helper chooses left outer or inner, so whether sessions without a topic
            // stay in the result depends on it.
            SetLeftOuterOrInnerJoin(chatSessionInfo.TopicId.Equal(chatTopicInfo.ChatTopicId));
            return chatTopicInfo;
        }
	}
}
