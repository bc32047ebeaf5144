using System;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Provides a way to access the local <see cref="IServiceProvider"/> of the current context.
    /// </summary>
    public interface IScopedServiceProviderResolver
    {
        /// <summary>
        /// Gets a value indicating whether the current context has a <see cref="IServiceProvider"/>.
        /// </summary>
        bool CanResolveScopedServiceProvider { get; }

        /// <summary>
        /// Resolves the <see cref="IServiceProvider"/> from the current context.
        /// </summary>
        IServiceProvider ResolveScopedServiceProvider();
    }
}
