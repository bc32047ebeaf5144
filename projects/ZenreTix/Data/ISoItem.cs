/*
 * Item with new, deleted and dirty flags plus delete and save.
 */
namespace ZenreTix.Data
{
    public interface ISoItem
    {
        bool IsNew { get; }
        bool IsDeleted { get; }
        bool IsDirty { get; }
        void Delete();
        void Save();
    }
}
