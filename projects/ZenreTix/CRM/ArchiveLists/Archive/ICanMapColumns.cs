/*
 * Contract with one method mapping a column name string to another.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public interface ICanMapColumns
    {
        string GetMappedColumn(string colName);
    }
}
