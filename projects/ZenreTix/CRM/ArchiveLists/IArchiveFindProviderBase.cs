/*
 * Generic archive provider typed on an ArchiveRow or subclass, adding a step that fetches search
 * criteria for an owner associate and sets them.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveFindProviderBase<TypedRow> : IArchiveTypedProvider<TypedRow>,
                                                          IArchiveTypedProviderBase,
                                                          IArchiveProvider,
                                                          IArchiveProviderHasRows,
                                                          IArchiveProviderHasColumns,
                                                          IArchiveProviderHasEntities,
                                                          IPlugin
        where TypedRow : ArchiveRow
    {
        /// <summary>
        /// Returns the fetched criteria as restrictions, so callers can show or reuse what was set.
        /// </summary>
        ArchiveRestrictionInfo[] FetchAndSetCriteria(int ownerAssociate);
    }
}
