using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Chat session extender (to be used in a query of type 'SELECT DISTINCT')
    /// intended for bootstrapping list-view and archive-query-widgets.
    /// </summary>
    public class SimpleChatSessionExtender : ChatSessionExtenderBase
    {
        private ChatSessionTableInfo _chatSessionInfo;

        /// <summary>Default constructor</summary>
        public SimpleChatSessionExtender()
            : base()
        {
            // Table info read once at construction and used as the joined table.
            _chatSessionInfo = TablesInfo.GetChatSessionTableInfo();
        }

        /// <summary>
        /// Set the table to join
        /// </summary>
        protected override ChatSessionTableInfo SetJoin()
        {
            // Marks the query DISTINCT, so joins that fan out return each chat session once.
            RootQuery.Query.IsDistinct = true;
            return _chatSessionInfo;
        }
    }
}
