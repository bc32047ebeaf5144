/*
 * Abstract provider base that pins one base-constructor argument for its subclasses.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public abstract class SelectionSelectionProviderBaseV2 : SelectionProviderBaseV2
    {
        /// <summary>
        /// Passes all three names through unchanged, with false always as the fourth base argument.
        /// </summary>
        public SelectionSelectionProviderBaseV2(string staticProviderName, string dynamicProviderName, string combinedProviderName)
            : base(staticProviderName, dynamicProviderName, combinedProviderName, false)
        {
        }
    }
}
