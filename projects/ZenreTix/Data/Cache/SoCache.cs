/*
 * Keeps database-level caches reachable through ClassFactory instance containers. RegisterCache
 * maps a cache's CacheType to a container name, binds the concrete type once with a parameterless
 * constructor, stores the given instance in the current container, and subscribes the global flush
 * handler on the first call. GetCache waits until QuadaDor is initiated and not logging out, gets
 * the instance from ClassFactory and validates it. Flush finds every IFlushable instance across
 * the containers, and the global flush event routes to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Events;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.Data.Cache
{
    /// <summary>
    /// Database level cache
    /// </summary>
    public sealed class SoCache
    {
        /// <summary>
        /// Set once the first RegisterCache call has attached the OnGlobalFlush handler, so later
        /// registrations do not attach it again. It is read and written only under the lock below.
        /// </summary>
        [AllowedMultitenantStatic]
        static bool hasRegisteredEventHandler;

        static readonly object hasRegisteredEventHandlerLock = new object();

        SoCache()
        {
        }

        internal static void RegisterCache(CacheBase cache)
        {
            string instanceContainerName;
            // Each CacheType maps to the container that holds the instance, so the cache lives as
            // long as that container. Any other value throws before anything is bound or stored.
            switch (cache.CacheType)
            {
                case CacheType.Application:
                    instanceContainerName = "Process";
                    break;
                case CacheType.Database:
                    instanceContainerName = "Database";
                    break;
                case CacheType.Session:
                    instanceContainerName = "Session";
                    break;
                default:
                    throw new SoException("Unsupporterd cache type: " + cache.CacheType, true);
            }
            var type = cache.GetType();
            // The binding is made only on the first registration of a type. Later calls skip it
            // and only store the new instance.
            if (!ClassFactory.HasBinding(type))
            {
                var constructor = GetConstructorInfo(cache);
                ClassFactory.Bind(type)
                            .To(type)
                            .WithInstanceContainer(instanceContainerName)
                            .WithConstructor(constructor);
            }

            var icm = InstanceContainerManager.GetCurrent();
            var ic = icm.GetContainer(instanceContainerName);
            // If the current manager has no container with that name, the instance is not stored,
            // but the binding made above remains.
            if (ic != null)
                ic.SetInstance(type, cache);

            lock (hasRegisteredEventHandlerLock)
            {
                if (!hasRegisteredEventHandler)
                {
                    SoEventManager.OnGlobalFlush += SoEventManager_OnGlobalFlush;
                    hasRegisteredEventHandler = true;
                }
            }
        }

        public static IEnumerable<IFlushable> GetAllCachesInContext()
        {
            var icm = InstanceContainerManager.GetCurrent();
            // Evaluated lazily. For every container, each type that implements IFlushable is
            // looked up, and types whose instance cannot be fetched or is not IFlushable are
            // dropped.
            return icm.GetContainerNames()
                      .Select(n => icm.GetContainer(n))
                      .SelectMany(container => container.GetTypesInContainer()
                                                        .Where(t => t.GetInterfaces()
                                                                   .Any(i => i == typeof (IFlushable)))
                                                        .Select(c =>
                                                        {
                                                            object instance;
                                                            var r = container.TryGetInstance(c, out instance);
                                                            return r ? instance as IFlushable : null;
                                                        }).Where(f => f != null));
        }

        static void SoEventManager_OnGlobalFlush()
        {
            Flush();
        }

        public static void Flush()
        {
            // The list is built first because flushing can change what a container holds;
            // XCacheBase.Flush forgets its own instance, which would disturb the lazy query while
            // it is being enumerated.
            var flushables = GetAllCachesInContext().ToList();

            foreach (var ic in flushables)
                ic.Flush();
        }

        public static void Flush(Type cacheType)
        {
            var cache = GetCache(cacheType);
            cache.Flush();
        }

        public static CacheBase GetCache(Type cacheType)
        {
            int counter = 0;

            // Polls every 0.5 s up to 120 times, so a caller waits at most about 60 s for the
            // logout to end and the state to reach Initiated before the check below throws.
            while (((QuadaDor.GetCurrent().LogOutInProgress || QuadaDor.GetCurrent()._state != QuadaDor._internalStateType.Initiated) && counter < 120))
            {
                Thread.Sleep(TimeSpan.FromSeconds(0.5)); counter++;
            }
            if (QuadaDor.GetCurrent().LogOutInProgress || QuadaDor.GetCurrent()._state != QuadaDor._internalStateType.Initiated)
            {
                throw new SoException("Database Logout in progress, try again later", true);
            }

            // A cache that is not null is validated before it is returned.
            var c = (CacheBase)ClassFactory.Create(cacheType);
            if (c != null)
            {
                // Get an updated version
                c.Validate();
            }
            return c;
        }

        public static T GetCache<T>() where T : CacheBase
        {
            return (T)GetCache(typeof(T));
        }

        static ConstructorInfo GetConstructorInfo(object instance)
        {
            // A public parameterless constructor is preferred, then a non-public one. A type with
            // only parameterised constructors cannot be bound and throws.
            foreach (var cInfo in instance.GetType().GetConstructors(BindingFlags.Instance | BindingFlags.Public))
                if (cInfo.GetParameters().Length == 0)
                    return cInfo;
            foreach (var cInfo in instance.GetType().GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic))
                if (cInfo.GetParameters().Length == 0)
                    return cInfo;
            throw new SoNotSupportedException(instance.GetType().FullName + " does not have a valid constructor");
        }
    }
}
