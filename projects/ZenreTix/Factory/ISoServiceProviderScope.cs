using System;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Represents a <see cref="IServiceProvider"/> that will be extended.
    /// </summary>
    public interface ISoServiceProviderScope : IDisposable
    {
        /// <summary>
        /// Gets the <see cref="IServiceProvider"/>.
        /// </summary>
        IServiceProvider ServiceProvider { get; }
    }
}
