/*
 * Maps a dictionary field to an archive column name string.
 */
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveProviderQueryMapping
    {
        string GetArchiveColumnName(SoField field);
    }
}
