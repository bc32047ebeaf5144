using System;

namespace ZenreTix.Factory
{
    /// <summary>
    /// An instance container whose instances live in another container that depends on the current
    /// context (process, database, principal, operation, thread); every call goes to that container.
    /// </summary>
    public abstract class ContextualInstanceContainerBase : IInstanceContainer
    {
        internal abstract IInstanceContainer GetContainer();

        public void SetInstance(Type type, object instance) => GetContainer().SetInstance(type, instance);

        public bool TryGetInstance(Type type, out object instance) => GetContainer().TryGetInstance(type, out instance);

        public void RemoveInstance(Type type) => GetContainer().RemoveInstance(type);

        public object GetLockFor(Type type) => GetContainer().GetLockFor(type);

        public Type[] GetTypesInContainer() => GetContainer().GetTypesInContainer();
    }

    /// <summary>
    /// Instance container when lifetime scope is the process.
    /// </summary>
    [InstanceContainer("Process")]
    public class ProcessInstanceContainer : ContextualInstanceContainerBase
    {
        public const string Name = "Process";

        private static readonly InstanceContainer _processContainer = new InstanceContainer { Owner = "Process" };

        internal override IInstanceContainer GetContainer()
        {
            return _processContainer;
        }
    }

    /// <summary>
    /// Instance container when lifetime scope is the current context (the current principal; the
    /// process while no one is logged in).
    /// </summary>
    [InstanceContainer("Context")]
    public class ContextInstanceContainer : SessionInstanceContainer
    {
        public new const string Name = "Context";
    }

    /// <summary>
    /// Instance container when lifetime scope is the current database context.
    /// </summary>
    [InstanceContainer("Database")]
    public class DatabaseInstanceContainer : ContextualInstanceContainerBase
    {
        public const string Name = "Database";

        /// <summary>
        /// Guards the principals' references to their database containers.
        /// </summary>
        public static readonly object TheLock = new object();

        internal override IInstanceContainer GetContainer()
        {
            return QuadaDorContext.GetCurrent().InstanceContainer;
        }
    }

    /// <summary>
    /// Instance container for transient instances: every request gets an empty container, so a new
    /// instance is made each time.
    /// </summary>
    [InstanceContainer("Transient")]
    public class TransientInstanceContainer : ContextualInstanceContainerBase
    {
        public const string Name = "Transient";

        internal override IInstanceContainer GetContainer()
        {
            return new InstanceContainer { Owner = Name };
        }
    }
}
