using System;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Provides a way to store objects with a certain lifetime in one central location.
    /// </summary>
    public interface IInstanceContainer : IPlugin
    {
        /// <summary>
        /// Sets the specified instance.
        /// </summary>
        /// <param name="type">The type for which to set the given instance.</param>
        /// <param name="instance">The instance to set.</param>
        void SetInstance(Type type, object instance);

        /// <summary>
        /// Gets the instance for the given type.
        /// </summary>
        /// <param name="type">The type for which to get the instance.</param>
        /// <param name="instance">The instance, if found.</param>
        /// <returns><c>true</c> if an instance was found, otherwise <c>false</c>.</returns>
        bool TryGetInstance(Type type, out object instance);

        /// <summary>
        /// Removes the instance for the given type, if there is one.
        /// </summary>
        /// <param name="type">The type for which to remove all instances.</param>
        void RemoveInstance(Type type);

        /// <summary>
        /// Gets the lock corresponding to the given instance type.
        /// </summary>
        /// <param name="type">The type to check.</param>
        /// <returns>The lock.</returns>
        object GetLockFor(Type type);

        /// <summary>
        /// Gets all types that been requested through this container.
        /// </summary>
        /// <returns>An array of types.</returns>
        Type[] GetTypesInContainer();
    }
}
