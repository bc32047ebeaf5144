/*
 * Supplies a fixed two-entry sale completion list through AddItems, with id 1 for the not-done
 * text and id 2 for the done text.
 */
namespace ZenreTix.CRM.Lists
{
    using ZenreTix.Util;

    [MDOProviderPlugin(ProviderName)]
    public class SaleDoneProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "SaleDone";

        protected override void AddItems()
        {
            RawRootItems.Add(new SoListItem(1, "[SR_NOT_DONE]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(2, "[SR_DONE]", string.Empty, string.Empty));
        }
    }
}
