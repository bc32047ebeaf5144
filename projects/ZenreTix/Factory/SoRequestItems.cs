/*
 * Keeps at most one item per type in a dictionary keyed by the type argument, so a later Set for
 * the same type replaces the earlier value.
 */
using System.Collections.Generic;

namespace ZenreTix.Factory;

/// <summary>
/// Important type, but not actually used directly in ClassFactory 
/// </summary>
public class SoRequestItems : ISoRequestItems
{
    private readonly Dictionary<object, object> _items;

    public SoRequestItems()
        : this(new Dictionary<object, object>())
    {
    }

    private SoRequestItems(Dictionary<object, object> items)
    {
        _items = items;
    }

    public TItem Get<TItem>()
    {
        object thing;
        // A missing entry, or a stored value that isn't a TItem (such as a stored null), yields
        // default.
        if (_items.TryGetValue(typeof(TItem), out thing) && thing is TItem)
        {
            return (TItem)thing;
        }

        return default(TItem);
    }

    public void Set<TItem>(TItem item)
    {
        _items[typeof(TItem)] = item;
    }
}
