using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.Data.Cache
{
    /// <summary>
    /// Cache wrapper 
    /// This instance is created per session 
    /// - In context environment a instance of the inner cache is created in the session container
    ///   GetCurrentInstance should only be used by extension methods.
    /// - All other environments uses SoCache.GetCache and GetCache<T> for getting the cache instance. 
    /// </summary>
    public abstract class XCacheBase : IFlushable
    {
        /// <summary>
        /// Synchronizes access to the cache when the cache is instatiated 
        /// </summary>
        [AllowedMultitenantStatic]
        static object _masterLock = new object();

        /// <summary>
        /// If Timout is less than 30 min, SoCache.Flush has to be called on commit.
        /// </summary>
        public int Timeout { get; private set; }

        public DateTime LastTouch { get; private set; }

        private string InstanceContainerName { get; set; }

        /// <summary>
        /// Reads timeout and container from the required Cache attribute, then subscribes to
        /// post-change triggers for each cached table so a change can flush this instance.
        /// </summary>
        protected XCacheBase()
        {
            var cacheAttribute = GetCacheAttribute(GetType());
            InstanceContainerName = cacheAttribute.InstanceContainer;
            Timeout = cacheAttribute.Timeout;
            LastTouch = DateTime.Now;

            var tables = GetCachedTableNumbers();
            if (tables != null)
            {
                _tableCacheHandlers = new Dictionary<int, SoftTrigger.OnChange>(tables.Length);
                SoftTrigger trigger = ClassFactory.Create<SoftTrigger>();
                var handler = (SoftTrigger.OnChange)OnTableChange;
                foreach (var tableNo in tables)
                {
                    trigger.SubscribeOnPostChange(tableNo, handler);
                    // Handlers are kept so Flush can unsubscribe exactly the same delegates.
                    _tableCacheHandlers.Add(tableNo, handler);
                }
            }
        }

        private Dictionary<int, SoftTrigger.OnChange> _tableCacheHandlers;

        public static CacheAttribute GetCacheAttribute(Type concreteCache)
        {
            var cacheAttribute = concreteCache.GetCustomAttributes(typeof(CacheAttribute), true).FirstOrDefault() as CacheAttribute;
            if (cacheAttribute == null)
                throw new SoIllegalOperationException(string.Format("Type {0} must have a Cache attribute to be a valid cache", concreteCache.Name));
            return cacheAttribute;
        }

        /// <summary>
        /// Returns the currect instance of the Cache. 
        /// If the instance is too old or the timeout is 0 the cache is flushed before returning the cache.
        /// If no instance of the cache exits a new one is created.
        /// </summary>
        /// <returns></returns>
        protected static CacheType GetCurrentInstance<CacheType>()
            where CacheType : XCacheBase
        {
            // Only binding is serialized by the master lock; creating and checking the instance
            // happens outside it.
            lock (_masterLock)
            {
                var cacheType = typeof(CacheType);
                if (!ClassFactory.HasBinding(cacheType))
                {
                    var cInfo = cacheType.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                                        .FirstOrDefault(c => c.GetParameters().Length == 0);
                    if (cInfo == null)
                        throw new SoIllegalOperationException(string.Format("Type {0} must have a public or nonpublic constructor with 0 arguments", cacheType.Name));
                    var cacheAttribute = GetCacheAttribute(cacheType);

                    ClassFactory.Bind(cacheType)
                                .To(cacheType)
                                .WithInstanceContainer(cacheAttribute.InstanceContainer)
                                .WithConstructor(cInfo);
                }
            }

            CacheType c = ClassFactory.Create<CacheType>();
            bool f;
            lock (c)
            {
                // Expired when LastTouch plus Timeout seconds is in the past; with Timeout 0 it is
                // expired on any later call, e.g. timeout 1800 touched at 10:00 expires after
                // 10:30.
                f = c.LastTouch.AddSeconds(c.Timeout) < DateTime.Now;
            }
            if (f)
            {
                c.Flush();
                // The first instance was forgotten by Flush, so Create builds a fresh one.
                c = ClassFactory.Create<CacheType>();
            }
            // Each access renews the lifetime, so a cache used steadily never times out.
            c.LastTouch = DateTime.Now;

            return c;
        }

        /// <summary>
        /// Removes this cache from the session
        /// </summary>
        public void Flush()
        {
            // Forgetting the instance first means the next Create builds a new cache even if
            // unsubscribing fails.
            ClassFactory.ForgetInstance(GetType());
            if (_tableCacheHandlers != null)
            {
                SoftTrigger trigger = ClassFactory.Create<SoftTrigger>();
                foreach (var kvp in _tableCacheHandlers)
                    trigger.UnsubscribeOnPostChange(kvp.Key, kvp.Value);
            }
        }

        public abstract int[] GetCachedTableNumbers();

        void OnTableChange(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            // A table change removes the whole cache unless a subclass narrows it through
            // IsCacheInvalidated.
            if (IsCacheInvalidated(table.TableNumber, sqlType, primaryKey))
                Flush();
        }

        /// <summary>
        /// Can be used by the cache instance to decide that the cache should be invalidated 
        /// based on the parameters.
        /// Default behavor is always flush the cache
        /// </summary>
        /// <param name="sqlType"></param>
        /// <param name="primaryKey"></param>
        /// <returns>True if the cach should be invalidated</returns>
        protected virtual bool IsCacheInvalidated(int tableNumber, SqlType sqlType, int primaryKey)
        {
            return true;
        }
    }
}
