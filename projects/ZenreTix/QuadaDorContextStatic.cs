/*
 * Holds one value of type T per database context, stored in the current QuadaDorContext's
 * InstanceContainer under typeof(T), so every instance with the same T shares that slot. Value
 * reads and writes it without locking, and SafeGetValue creates it on first use.
 */
using System;
using System.Security.Principal;

using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Events;
using ZenreTix.Factory;

namespace ZenreTix
{
    public sealed class QuadaDorContextStatic<T> where T : class
    {
        public T Value
        {
            get
            {
                var ic = QuadaDorContext.GetCurrent().InstanceContainer;
                _ = ic.TryGetInstance(typeof(T), out var value);
                
                return (T)value;
            }
            set
            {
                QuadaDorContext.GetCurrent().InstanceContainer.SetInstance(typeof(T), value);
            }
        }

        private readonly object _safeGetValueLock = new object();
        /// <summary>
        /// The check and the create run under a lock held by this object, so callers going through
        /// one instance invoke create at most once per context. The lock does not cover another
        /// instance with the same T, nor writes through Value.
        /// </summary>
        public T SafeGetValue(Func<T> create)
        {
            lock (_safeGetValueLock)
            {
                var ic = QuadaDorContext.GetCurrent().InstanceContainer;
                if (!ic.TryGetInstance(typeof(T), out var value))
                {
                    value = create.Invoke();
                    ic.SetInstance(typeof(T), value);
                }

                return (T)value;
            }
        }
    }
}
