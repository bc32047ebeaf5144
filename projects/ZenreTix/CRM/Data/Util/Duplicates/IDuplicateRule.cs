/*
 * Switchable duplicate rule plugin: finds duplicates for params search values and creates an
 * entity from an entry, returning an int.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.Data.Util.Duplicates
{
    public interface IDuplicateRule : IPlugin
    {
        bool IsActive { get; set; }
        string Name { get; }
        string DisplayName { get; }
        string DisplayTooltip { get; }
        DuplicateEntry[] GetDuplicates(params string[] searchValue);
        int CreateNewEntity(DuplicateEntry entry);
    }
}
