/*
 * Archive provider with rows, columns and entities that also tells callers, through a read-only
 * flag, whether it is in person mode.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveCombinedContactPersonProvider : IArchiveProvider,
                                                             IArchiveProviderHasRows,
                                                             IArchiveProviderHasColumns,
                                                             IArchiveProviderHasEntities,
                                                             IPlugin
    {
        bool IsInPersonMode { get; }
    }
}
