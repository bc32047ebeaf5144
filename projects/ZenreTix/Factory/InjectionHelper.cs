using System;
using ZenreTix.Exceptions;

namespace ZenreTix.Factory;

/// <summary>
/// Checks on the types registered with the service collection.
/// </summary>
internal static class InjectionHelper
{
    /// <summary>
    /// A database scoped service is created by the container itself, so it must be a concrete class.
    /// </summary>
    public static void ThrowIfInvalidForDatabaseScoped(Type implementationType)
    {
        if (implementationType.IsAbstract || implementationType.IsInterface)
            throw new SoClassFactoryException($"'{implementationType.FullName}' cannot be database scoped: it is not a concrete class");
    }
}
