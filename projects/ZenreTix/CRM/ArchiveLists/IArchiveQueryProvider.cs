/*
 * Extensible archive provider exposing an ArchiveSelect query and its primary table alongside the
 * usual row, column and entity members.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveQueryProvider : IArchiveProviderExtensible,
                                             IArchiveProvider,
                                             IArchiveProviderHasRows,
                                             IArchiveProviderHasColumns,
                                             IArchiveProviderHasEntities,
                                             IPlugin
    {
        TableInfo PrimaryTable { get; }
        ArchiveSelect Query { get; }
    }
}
