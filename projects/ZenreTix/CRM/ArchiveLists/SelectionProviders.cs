/*
 * Column and provider names for contact selections; the derived class adds the provider name and
 * member-id column to the inherited selection-id column.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class SelectionProviderConstants : SelectionProviderBaseConstants
    {
        /// <summary>
        /// Name.
        /// </summary>
        public const string ProviderName = "ContactSelection";
        public const string ColumnSelectionMemberId = "selectionMemberId";
    }

    public abstract class SelectionProviderBaseConstants
    {
        public const string ColumnSelectionId = "selectionId";
    }
}
