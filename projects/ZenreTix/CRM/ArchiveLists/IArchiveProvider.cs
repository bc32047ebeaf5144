using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// An archive provider: a list that is asked for its columns, entities, restrictions, order
    /// and paging, and then for its rows. Providers are plugins, named by
    /// <see cref="ArchiveProviderAttribute"/>.
    /// </summary>
    public interface IArchiveProvider : IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities, IPlugin
    {
    }
}
