/*
 * Adds the associate who handled a chat session, matching the session's user id to the associate's
 * EjUserId. This join is always left outer.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>Left outer join with Associate association table.</summary>
    public class ChatSessionAssociateExtender : AssociateExtenderBase
    {
        /// <inheritdoc />
        public ChatSessionAssociateExtender()
        {
            // Marks rows from this extender with the chat icon hint.
            SetIconHint("Chat");
        }

        /// <inheritdoc />
        protected override AssociateTableInfo SetJoin()
        {
            ChatSessionTableInfo chatSession = (ChatSessionTableInfo) Parent.TableToExtend;
            AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();
            // Adds the join straight to the root query as a left outer join instead of using the
            // base helper, so sessions with no matching associate are kept.
            RootQuery.Query.JoinRestriction.LeftOuterJoin(chatSession.UserId.Equal(associateTable.EjUserId));
            return associateTable;
        }
	}
}
