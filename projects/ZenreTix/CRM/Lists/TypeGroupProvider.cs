/*
 * Supplies four fixed type-group items under the provider name TypeGroup, each with a numeric id
 * and a text resource tag as its name; AddItems adds them directly to RawRootItems with an empty
 * tooltip and an empty fourth argument.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("TypeGroup")]
    public class TypeGroupProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "TypeGroup";
        protected override void AddItems()
        {
            // Ids are powers of two, so groups can be combined as bit flags.
            RawRootItems.Add(new SoListItem(1, "[SR_SINGULAR_SELECTION_TASK]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(2, "[SR_SINGULAR_ACTIVITY]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(4, "[SR_AA_DOCUMENTS]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(8, "[SR_AA_SALES]", string.Empty, string.Empty));
        }
    }
}
