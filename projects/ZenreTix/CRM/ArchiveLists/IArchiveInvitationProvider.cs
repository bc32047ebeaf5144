/*
 * Typed archive provider for ArchiveInvitationRow with rows, columns and entities; its one extra
 * member takes a single associate id, where the links providers here take arrays of ids instead.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveInvitationProvider : IArchiveTypedProvider<ArchiveInvitationRow>,
                                                  IArchiveTypedProviderBase,
                                                  IArchiveProvider,
                                                  IArchiveProviderHasRows,
                                                  IArchiveProviderHasColumns,
                                                  IArchiveProviderHasEntities,
                                                  IPlugin
    {
        void SetAssociateId(int associateId);
    }
}
