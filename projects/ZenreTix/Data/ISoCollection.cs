/*
 * Non-generic list of ISoItem with a dirty flag and adding new items.
 */
using System.Collections;

namespace ZenreTix.Data
{
    public interface ISoCollection : IEnumerable, IList, ICollection
    {
        bool IsDirty { get; }
        ISoItem AddNew();
        int Add(ISoItem item);
    }
}
