using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Stores one instance per type. Each lifetime (process, database, session, operation, thread)
    /// keeps its own container.
    /// </summary>
    public class InstanceContainer : IInstanceContainer, IDisposable
    {
        private readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();
        private readonly Dictionary<Type, object> _locks = new Dictionary<Type, object>();

        /// <summary>
        /// Who owns the container, for diagnostics (e.g. "D_" plus the database context).
        /// </summary>
        public string Owner { get; set; }

        /// <summary>
        /// False once the container is disposed.
        /// </summary>
        public bool IsValid { get; private set; } = true;

        public void SetInstance(Type type, object instance)
        {
            lock (_instances)
                _instances[type] = instance;
        }

        public bool TryGetInstance(Type type, out object instance)
        {
            lock (_instances)
                return _instances.TryGetValue(type, out instance);
        }

        public void RemoveInstance(Type type)
        {
            lock (_instances)
                _instances.Remove(type);
        }

        /// <summary>
        /// Removes every entry that holds the given instance.
        /// </summary>
        public void RemoveInstance(object instance)
        {
            lock (_instances)
            {
                foreach (var type in _instances.Where(p => ReferenceEquals(p.Value, instance)).Select(p => p.Key).ToList())
                    _instances.Remove(type);
            }
        }

        public object GetLockFor(Type type)
        {
            lock (_locks)
            {
                if (!_locks.TryGetValue(type, out var l))
                    _locks[type] = l = new object();
                return l;
            }
        }

        public Type[] GetTypesInContainer()
        {
            lock (_instances)
                return _instances.Keys.ToArray();
        }

        /// <summary>
        /// Disposes the stored instances and empties the container.
        /// </summary>
        public void Dispose()
        {
            object[] instances;
            lock (_instances)
            {
                IsValid = false;
                instances = _instances.Values.Distinct().ToArray();
                _instances.Clear();
            }

            foreach (var instance in instances)
            {
                if (instance is IInstanceContainerDisposable containerDisposable)
                    containerDisposable.InstanceDispose();
                else if (instance is IDisposable disposable)
                    disposable.Dispose();
            }
        }

        public override string ToString()
        {
            return "InstanceContainer " + Owner;
        }
    }
}
