namespace ZenreTix.WebApi
{
    /// <summary>
    /// Provides a strongly-typed way to access <see cref="HttpContext.Items"/>.
    /// </summary>
    public interface ISoHttpContextItemsAccessor
    {
        /// <summary>
        /// Gets an item by <paramref name="key"/> and tries to convert it to <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">Type of the item to get.</typeparam>
        /// <param name="key">The key to look for.</param>
        /// <param name="item">The value to get.</param>
        /// <returns>True if item has been gotten successfully, otherwise false.</returns>
        bool TryGet<T>(string key, out T item);

        /// <summary>
        /// Sets a new value to a specific key.
        /// </summary>
        /// <typeparam name="T">Type of the value which will be stored.</typeparam>
        /// <param name="key">The key to set the value to.</param>
        /// <param name="item">The value to store.</param>
        void Set<T>(string key, T item);
    }
}
