/*
 * Supplies a fixed two-item list for a document's completion state: not done with id 0 and done
 * with id 1, labelled by resource strings.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("DocumentCompleted")]
    public class DocumentCompletedProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "DocumentCompleted";

        protected override void AddItems()
        {
            RawRootItems.Add(new SoListItem(0, "[SR_NOT_DONE]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(1, "[SR_DONE]", string.Empty, string.Empty));
        }
    }
}
