/*
 * Adds the contact of a chat session with only shallow contact features. The joined contact table
 * is also stored on the root query as its shadow contact table.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>Left outer join or inner with contact table. Only contact part.</summary>
	public class ChatSessionContactExtender : ContactExtenderBase
	{
        /// <inheritdoc />
        public ChatSessionContactExtender() : base (Features.Shallow) { }

        /// <inheritdoc />
        protected override ContactTableInfo SetJoin()
        {
            // The same new contact table instance becomes the root query's shadow contact table
            // and this extender's table.
            ContactTableInfo shadowTable = RootQuery.ShadowContactTableInfo = TablesInfo.GetContactTableInfo();
	        ChatSessionTableInfo chatSessionTableInfo = (ChatSessionTableInfo) Parent.TableToExtend;
            // Matches the session's contact id to the contact id; the parent must extend a chat
            // session table, or the cast throws.
            SetLeftOuterOrInnerJoin(chatSessionTableInfo.ContactId.Equal(shadowTable.ContactId));
            return shadowTable;
        }
    }
}
