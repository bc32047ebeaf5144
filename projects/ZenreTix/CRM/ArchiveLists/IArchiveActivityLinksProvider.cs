/*
 * Typed archive provider for ArchiveActivityLinksRow that can also take extra document, sale and
 * appointment ids; most listed bases already come through IArchiveTypedProviderBase.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveActivityLinksProvider : IArchiveTypedProvider<ArchiveActivityLinksRow>,
                                                     IArchiveTypedProviderBase,
                                                     IArchiveProvider,
                                                     IArchiveProviderHasRows,
                                                     IArchiveProviderHasColumns,
                                                     IArchiveProviderHasEntities,
                                                     IPlugin
    {
        /// <summary>
        /// The three id arrays are kept separate per entity kind and passed together in one call.
        /// </summary>
        void SetAdditionalLinks(int[] documentIds, int[] saleIds, int[] appointmentIds);
    }
}
