using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.CRM.Connect;
using ZenreTix.CRM.Connect.CacheKeys;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Logging;
using ZenreTix.MessageBroker;
using ZenreTix.MessageBroker.Messages;
using ZenreTix.Util.Logging;
using ZenreTix.Util.Logging.Dialogs;

namespace ZenreTix.Data.Cache;

/// <summary>
/// Flushes caches by registered name; GetAllCaches maps each name to the action that flushes it.
/// </summary>
public interface ICacheFlusher
{
    /// <summary>
    /// Get all registered caches.
    /// </summary>
    /// <returns>An IEnumerable (well, of KeyValuePair that maps cache-name to the action that will flush that cache)</returns>
    IEnumerable<KeyValuePair<string, Action>> GetAllCaches();

    /// <summary>
    /// Flush caches based on their name
    /// </summary>
    /// <param name="cacheNames">Name of the cache (all local and remote caches are checked).</param>
    void Flush(params string[] cacheNames);

    /// <summary>
    /// Flush caches based on their name
    /// </summary>
    /// <param name="cacheNames">All the names of the caches to flush</param>
    void Flush(IEnumerable<string> cacheNames);
}

public interface ICacheManager
{
    /// <summary>
    /// Get the specified cache - will handle constructing the cache, and registering for cache checking.
    /// 
    /// Note that you should expect to get unique instances of the cache-object. It is not guaranteed that
    /// the cache returned is a singleton in anyway.
    /// </summary>
    /// <typeparam name="T">The cache to generate</typeparam>
    /// <returns>The generated cache</returns>
    ValueTask<T> GetOrCreateAsync<T>(CancellationToken cancellationToken = default) where T : CacheBaseV2;

    /// <summary>
    /// Get the specified cache - will handle constructing the cache, and registering for cache checking.
    /// 
    /// Note that you should expect to get unique instances of the cache-object. It is not guaranteed that
    /// the cache returned is a singleton in anyway.
    /// </summary>
    /// <typeparam name="T">The cache to generate</typeparam>
    /// <returns>The generated cache</returns>
    T GetOrCreate<T>() where T : CacheBaseV2;

        /// <summary>
    /// Flush the specified cache from memory, if it is already constructed.
    /// </summary>
    /// <typeparam name="T">The cache to flush. You may also pass the type of a derived cache to flush this cache specifically</typeparam>
    void Flush<T>() where T : CacheBaseV2;

    /// <summary>
    /// Flush the specified caches from memory.
    /// </summary>
    /// <param name="cache">The caches to flush. You should pass the exact same instance that you use elsewhere in your code.</param>
    void Flush(params CacheBaseV2[] cache);

    /// <summary>
    /// Enumerates the cache instances known in the current context.
    /// </summary>
    IEnumerable<CacheBaseV2> GetAllCachesInContext();

    /// <summary>
    /// True when automatic cache refresh is switched off for the named table.
    /// </summary>
    bool IsAutoUpdateDisabled(string tableName);
}

internal interface ICacheManagerInternal : ICacheManager
{
    /// <summary>
    /// Returns the timer that controls how often the database is checked to see if caches must
    /// be refreshed
    /// </summary>
    public System.Timers.Timer CacheCheckTimer { get; }

    /// <summary>
    /// returns the timer that controls how often to run the NeedsReloadCallback of cached objects
    /// </summary>
    public System.Timers.Timer ForceRefreshTimer { get; }

    /// <summary>
    /// Returns all the names of internal caches.
    /// </summary>
    /// <returns>Cache names</returns>
    IEnumerable<string> GetAllCacheNames();  

    /// <summary>
    /// Registers this cache with the CacheManager so that updates to the cache will reflect in all running
    /// clients. Note that caches are automatically registered when they are created.
    /// </summary>
    Task RegisterAsync(CacheBaseV2 cache, CancellationToken cancellationToken = default);

    /// <summary>
    /// Ensure manually that we register for these tables. Note that all caches are automatically registered
    /// for the tables they query.
    /// </summary>
    /// <param name="cachedTables">The tables to register for cache checking.</param>
    Task RegisterAsync(string[] cachedTables, CancellationToken cancellationToken = default);

    /// <summary>
    /// Ensures we won't check up on this cache again (called by the Dispose of this cache).
    /// </summary>
    void Unregister(CacheBaseV2 cache);

    /// <summary>
    /// Register a row in the CacheInvalidation table, that invalidates all caches that read
    /// the specified table
    /// </summary>
    /// <param name="tableName">The table being updated</param>
    Task RegisterCacheInvalidationAsync(string tableName, CancellationToken cancellationToken = default);

    /// <summary>
    /// Note to self for wip-alter-table-mode. 
    /// </summary>
    void AddAutoDisableTables(string[] namesToDisable);

    /// <summary>
    /// Disable auto-disabling of cache.
    /// </summary>
    /// <param name="namesToReenable">Must be a subset of what was passed to AddAutoDisableTables</param>
    Task RemoveAutoDisableTablesAsync(string[] namesToReenable, CancellationToken cancellationToken = default);

    /// <summary>
    /// Groups caches by the tables they read, so one table change finds every cache that depends on
    /// it.
    /// </summary>
    ILookup<string, CacheBaseV2> GetAllCachesByTableNames();
}

/// <summary>
/// Plugin that flushes the named caches locally and broadcasts the flush to other running
/// instances.
/// </summary>
public interface IFlushCacheAndBroadcastPlugin : ZenreTix.Factory.IPlugin
{
    Task FlushAndBroadcastAsync(IEnumerable<string> cacheNames, CancellationToken cancellationToken = default);
}
