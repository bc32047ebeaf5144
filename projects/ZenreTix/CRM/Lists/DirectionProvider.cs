/*
 * Supplies a fixed two-item list of activity directions: incoming with id 1 and outgoing with id
 * 2, each labelled by a resource string.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("Direction")]
    public class DirectionProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "Direction";

        protected override void AddItems()
        {
            RawRootItems.Add(new SoListItem(1, "[SR_ACTIVITY_INCOMING]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(2, "[SR_ACTIVITY_OUTGOING]", string.Empty, string.Empty));
        }
    }
}
