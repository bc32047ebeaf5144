using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// This class is needed to allow a the user to click on the chat row from the person info window.
	/// </summary>
	public class ChatConversationSelectionMemberExtender : ChatSessionExtenderBase
	{
        /// <inheritdoc />
        public ChatConversationSelectionMemberExtender()
        {
            
            // Adds a target-selection child, so a chat row can be selected and opened as a target.
            AddAndInitializeExtensionProvider(new GenericTargetSelectionMemberExtender());
        }

        /// <inheritdoc />
        protected override ChatSessionTableInfo SetJoin()
        {
            // Adds no join: chat session is the primary table.
            return TablesInfo.GetChatSessionTableInfo();
        }
	}
}
