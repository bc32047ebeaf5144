namespace ZenreTix.Factory
{
    /// <summary>
    /// Represents a wrapper for instances that are stored in an <see cref="IInstanceContainer"/>.
    /// </summary>
    public interface IInstanceContainerDisposable
    {
        /// <summary>
        /// Disposes and removes this object instance from the container.
        /// </summary>
        void InstanceDispose();
    }
}
