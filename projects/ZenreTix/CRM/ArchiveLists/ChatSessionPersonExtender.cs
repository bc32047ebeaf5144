/*
 * Adds the customer person of a chat session with only shallow person features. The joined person
 * table is also stored on the root query as its shadow person table.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Left outer join or inner with Person table.
	/// </summary>
	public class ChatSessionPersonExtender : PersonExtenderBase
	{
        /// <inheritdoc />
        public ChatSessionPersonExtender() : base(Features.Shallow)	 { }

        /// <inheritdoc />
        protected override PersonTableInfo SetJoin()
        {
            PersonTableInfo shadowTable = RootQuery.ShadowPersonTableInfo = TablesInfo.GetPersonTableInfo();
	        ChatSessionTableInfo chatSessionTableInfo = (ChatSessionTableInfo) Parent.TableToExtend;
            // The join uses the session's CustomerId, not a PersonId column, to match the person
            // id.
            SetLeftOuterOrInnerJoin(chatSessionTableInfo.CustomerId.Equal(shadowTable.PersonId));
            return shadowTable;
        }
	}
}
