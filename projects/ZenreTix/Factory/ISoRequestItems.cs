using System;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Provides an unstructured container for data with the lifetime of a single local system request.
    /// It guarantees that there will be no interference between different users or sessions.
    /// </summary>
    public interface ISoRequestItems
    {
        /// <summary>
        /// Sets the specified session variable.
        /// </summary>
        /// <typeparam name="TItem">The type of the data.</typeparam>
        /// <param name="item">The data.</param>
        /// <exception cref="System.InvalidOperationException">Can not store data on local request without a current context.</exception>
        void Set<TItem>(TItem item);

        /// <summary>
        /// Gets the specified session variable.
        /// </summary>
        /// <typeparam name="TItem">The type of the data.</typeparam>
        /// <returns>The data.</returns>
        /// <exception cref="System.InvalidOperationException">Can not retrieve data on local request without a current context.</exception>
        TItem Get<TItem>();
    }
}
