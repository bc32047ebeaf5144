/*
 * Reaches request-scoped items through subclasses, which report whether a request context exists
 * and supply its item store; Get and Set both route through GetRequestItems, which yields null
 * when there is no context.
 */
using System;

namespace ZenreTix.Factory;

/// <summary>
/// Important type, but not actually used directly in ClassFactory 
/// </summary>
public abstract class SoRequestItemsAccessorBase : ISoRequestItemsAccessor
{
    protected virtual ISoRequestItems GetRequestItems()
    {
        if (!IsContextEstablished)
        {
            return null;
        }

        return GetRequestItemsFromRequest();
    }

    public bool IsContextEstablished => HasRequestContext;

    protected abstract ISoRequestItems GetRequestItemsFromRequest();
    protected abstract bool HasRequestContext { get; }

    public virtual TItem Get<TItem>()
    {
        var items = GetRequestItems();
        if (items == null)
        {
            return default(TItem);
        }

        return items.Get<TItem>();
    }

    public virtual void Set<TItem>(TItem item)
    {
        // Without a context, Set throws instead of dropping the value, while Get quietly returns
        // default.
        var items = GetRequestItems();
        if (items == null)
        {
            throw new InvalidOperationException("No valid context to hold the value");
        }

        items.Set(item);
    }
}
