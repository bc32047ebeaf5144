/*
 * Same method as ICanMapColumns, yet a distinct type; implementing one doesn't satisfy the other.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public interface ICanMapColumnsV2
    {
        string GetMappedColumn(string colName);
    }
}
