/*
 * Shared base for typed archive providers: adds reading the standard column names and naming extra
 * columns, as params, to include.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveTypedProviderBase : IArchiveProvider,
                                                 IArchiveProviderHasRows,
                                                 IArchiveProviderHasColumns,
                                                 IArchiveProviderHasEntities,
                                                 IPlugin
    {
        string[] GetStandardColumnNames();
        void SetAdditionalColumns(params string[] additionalColumns);
    }
}
