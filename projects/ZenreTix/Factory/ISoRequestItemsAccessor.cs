namespace ZenreTix.Factory
{
    /// <summary>
    /// Centralizes access for <see cref="ISoRequestItems"/>
    /// </summary>
    public interface ISoRequestItemsAccessor
    {
        /// <summary>
        /// Stores an item inside a per-request container if a context is established.
        /// </summary>
        void Set<TItem>(TItem item);

        /// <summary>
        /// Gets an item from the per-request container if a context is established.
        /// </summary>
        TItem Get<TItem>();

        /// <summary>
        /// Value that describes whether the current thread has access to the per-request container.
        /// </summary>
        bool IsContextEstablished { get; }
    }
}
