/*
 * Makes the chat session table the base table of its own archive query. The table created in the
 * constructor serves as both TableToExtend and the table SetJoin returns, and no join is added.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>ChatSession extender for ChatSession</summary>
	public class ChatSessionChatSessionExtender : ChatSessionExtenderBase
	{
        /// <summary>
        /// Created once per instance, and shared by TableToExtend and SetJoin.
        /// </summary>
        private ChatSessionTableInfo _primaryTable;

        /// <inheritdoc />
        public ChatSessionChatSessionExtender()
        {
            _primaryTable = TablesInfo.GetChatSessionTableInfo();
        }

        /// <inheritdoc />
        protected override ChatSessionTableInfo SetJoin()
        {
            // The cast is safe because TableToExtend returns the chat session table created in the
            // constructor.
            return (ChatSessionTableInfo) TableToExtend;
        }

        /// <inheritdoc />
        public override TableInfo TableToExtend
        {
            get
            {
                // Child extenders join against this table instead of the parent's.
                return _primaryTable;
            }
        }
	}
}
