/*
 * Items accessor that stores nothing and reports every lookup as missing, with item left at
 * default.
 */
namespace ZenreTix.WebApi
{
    class NullHttpContextItemsAccessor : ISoHttpContextItemsAccessor
    {
        public void Set<T>(string key, T item) { }

        public bool TryGet<T>(string key, out T item)
        {
            item = default;
            return false;
        }
    }
}
