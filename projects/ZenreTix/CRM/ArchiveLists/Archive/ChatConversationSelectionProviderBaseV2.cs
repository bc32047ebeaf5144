/*
 * Abstract base for chat conversation selection providers, passing provider names and a shadow
 * flag to SelectionProviderBaseV2. Its static helper lists a selection's members. It restricts on
 * the selection id, creates the "ChatConversationSelection" provider through the factory, and
 * orders by "ChatConversationSessionId" ascending. It then sets the requested columns and the
 * restriction, sets paging, and returns rows from the same provider object used through its row
 * interface.
 */
using System.Collections.Generic;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public abstract class ChatConversationSelectionProviderBaseV2 : SelectionProviderBaseV2
    {
        public ChatConversationSelectionProviderBaseV2(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
            : base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {
        }

        /// <summary>
        /// Return an enumeration of the requested column values for all members of a ChatConversation selection
        /// </summary>
        public static IEnumerable<ArchiveRow> GetChatConversationSelectionMembersRows
            (
            int selectionId,
            string[] returnColumns,
            bool includeStopped
            )
        {
            string selectionIdString = selectionId.ToString();

            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>();
            // The id is converted to text because the restriction value is passed as a string.
            restrictions.Add(new ArchiveRestrictionInfo(ColumnSelectionId, "=", selectionIdString));

            IArchiveProvider provider = ArchiveProviderFactory.Create("ChatConversationSelection");
            IArchiveProviderHasColumns archiver = provider;
            archiver.SetOrderBy(new ArchiveOrderByInfo("ChatConversationSessionId", OrderBySortType.Ascending));
            archiver.SetDesiredColumns(returnColumns);
            archiver.SetRestriction(restrictions.ToArray());

            IArchiveProviderHasRows rower = provider;
            rower.SetPagingInfo(int.MaxValue, 0);

            return rower.GetRows(string.Empty);
        }
    }
}
