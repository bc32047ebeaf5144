
namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive list provider to respond to requests for rows of 'selection' table in which the rows satisfy
    /// the 'Static and Dynamic' add selection type
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SelectionCombinedProvider : Archive.CombinedSelectionProviderBase
    {
        /// <summary>
        /// The name of this provider
        /// </summary>
        public const string ProviderName = "ContactSelectionCombined";     // mustn't change

        /// <summary>
        /// Default constructor
        /// </summary>
        public SelectionCombinedProvider()
            : base(false /* isContactSelection */, SelectionStaticProvider.ProviderName)
        {
        }
    }
}
