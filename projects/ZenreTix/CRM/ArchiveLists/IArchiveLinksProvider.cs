/*
 * Typed archive provider whose row type is the ArchiveRow base itself; it accepts extra ids to
 * link.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveLinksProvider : IArchiveTypedProvider<ArchiveRow>,
                                             IArchiveTypedProviderBase,
                                             IArchiveProvider,
                                             IArchiveProviderHasRows,
                                             IArchiveProviderHasColumns,
                                             IArchiveProviderHasEntities,
                                             IPlugin
    {
        /// <summary>
        /// Like the activity links version, but with a fourth array for project ids.
        /// </summary>
        void SetAdditionalLinks(int[] documentIds, int[] saleIds, int[] appointmentIds, int[] projectIds);
    }
}
