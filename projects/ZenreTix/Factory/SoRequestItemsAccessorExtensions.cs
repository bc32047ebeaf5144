/*
 * Returns the stored TItem, or creates, stores and returns a new TImplementation when none is
 * stored and a request context exists.
 */
namespace ZenreTix.Factory;

/// <summary>
/// Important type, but not actually used directly in ClassFactory 
/// </summary>
public static class SoRequestItemsAccessorExtensions
{
    public static TItem GetOrCreate<TItem, TImplementation>(this ISoRequestItemsAccessor accessor) where TImplementation : TItem, new()
    {
        lock (accessor)
        {
            var item = accessor.Get<TItem>();
            // Without a context, nothing is created and the result stays default.
            if (item == null && accessor.IsContextEstablished)
            {
                item = new TImplementation();
                accessor.Set(item);
            }

            return item;
        }
    }

}
