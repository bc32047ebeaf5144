using System;
using System.Collections.Generic;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Represents a service that can create instances of types from multiple sources, like AutoFac, AspDotNet, etc.
    /// </summary>
    public interface IServiceProviderFactory
    {
        /// <summary>
        /// Gets the global service provider, containing global or cross-context objects.
        /// </summary>
        IServiceProvider GlobalServiceProvider { get; }

        /// <summary>
        /// Gets the service provider for the current context.
        /// </summary>
        IServiceProvider CurrentServiceProvider { get; }

        /// <summary>
        /// Tries the create an instance of the type in the current context.
        /// </summary>
        /// <param name="serviceType">The type.</param>
        /// <param name="instance">The result instance</param>
        /// <returns><c>True</c> if the type could be created, otherwise <c>false</c>.</returns>
        bool TryCreateType(Type serviceType, out object instance);

        /// <summary>
        /// Tries the create multiple instances of the type in the current context.
        /// </summary>
        /// <param name="serviceType">The type.</param>
        /// <param name="instance">The result instances</param>
        /// <returns><c>True</c> if any instance of the type could be created, otherwise <c>false</c>.</returns>
        bool TryCreateTypes(Type serviceType, out IEnumerable<object> instance);
    }
}
