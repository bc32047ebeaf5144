#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;


namespace ZenreTix.Data.Cache;

/// <summary>
/// Simplifies creating a full blown <see cref="IFlushCacheAndBroadcastPlugin"/>
/// implementation by way of calling <see cref="OnExternalFlush(string, string, string)"/>
/// from the subscription to whatever message bus is used.
/// </summary>
public abstract class BaseFlushCacheAndBroadcastPlugin : IFlushCacheAndBroadcastPlugin {
  private readonly ICacheFlusher _cacheFlusher;

  public BaseFlushCacheAndBroadcastPlugin(ICacheFlusher cacheFlusher) {
    _cacheFlusher = cacheFlusher;
  }

  protected internal abstract Task BroadcastAsync(string cacheName, string revisionId, CancellationToken cancellationToken = default);


  /// <summary>
  /// Last seen generation per database context and per table name, both keyed case-insensitively.
  /// </summary>
  private readonly Dictionary<string, Dictionary<string, string>> _cacheRevisionsPerContext = new(StringComparer.OrdinalIgnoreCase);

  private readonly object _cacheRevisionsLock = new();

  public async Task FlushAndBroadcastAsync(IEnumerable<string> cacheNames, CancellationToken cancellationToken = default) {
    var allCaches = ClassFactory.CreateRequired<ICacheManager>().GetAllCachesInContext()
      .Cast<CacheBaseV2>()
      .ToDictionary(c => c.GetType().Name, StringComparer.OrdinalIgnoreCase);

    // Cache names that match a loaded cache type also pull in that cache's table names, so their
    // generations are broadcast too.
    var cachedTables = cacheNames.Where(allCaches.ContainsKey).SelectMany(c => allCaches[c].TableNames);
    var allTables = cacheNames.Concat(cachedTables).Distinct();
    // Generations are read before flushing so the broadcast carries the values current after the
    // invalidation was registered.
    var changedTables = await S.NewSelect<CacheInvalidationTableInfo>(t => t.Name.In(allTables)).RecordsAsync(t => [t.Name, t.Generation], cancellationToken).Select(r => (r.Table.Name[r], r.Table.Generation[r].ToString())).ToArrayAsync(cancellationToken);

    // When iterating through distinct tables (only possible correlation between caches for the same change),
    // the OnTableChange first gets subscribers list for the table, and then broadcasts cache names. Broadcasting
    // cache names before the tables do a flush is thus problematic; we may run local cache flushing before table is
    // updated when cache names is broadcasted locally. This will yield in exception because the caches flushes before the files
    // are updated in DB.
    // ATT! "FlushAndBroadcast" must be used from those caches that will be affected by the change (because the context here will
    // be evaluated, and thus cache invalidation will be marked on context/cache in current context).

    var databaseContextId = QuadaDorContext.GetCurrent().ContextIdentifier;
    // Called only to make sure an entry exists for this context before the loop below indexes into
    // it.
    lock (_cacheRevisionsLock) {
      GetCacheRevisions(databaseContextId);
    }

    _cacheFlusher.Flush(cacheNames);

    //Strictly speacking, this isn't required since OnCacheChanged only evaluate cache in current context, but
    // the broadcast is needed for other contexts.
    foreach (var (changedTable, generation) in changedTables) {
      // The local revision is raised to the broadcast generation so an echo of our own broadcast
      // does not flush again.
      lock (_cacheRevisionsLock) {
        _cacheRevisionsPerContext[databaseContextId][changedTable] = generation;
      }
      await BroadcastAsync(changedTable, generation, cancellationToken);
    }
  }



  /// <summary>
  /// Performs any flushing required as part of a distributed cache invalidation scheme.
  /// This is used to implement <see cref="FlushAndBroadcastAsync(IEnumerable{string}, CancellationToken)"/> and <see cref="OnExternalFlush(string, string, string)"/>.
  /// </summary>
  /// <param name="databaseContextId">The Database Context in which to flush the cache.</param>
  /// <param name="cacheName">The name of the cache.</param>
  /// <param name="revisionId">The value of the 'Generation' column of the CacheInvalidationTable - the primary key on Name.</param>
  protected internal void OnExternalFlush(string databaseContextId, string cacheName, string revisionId) {
    // Messages for a context this server does not hold are ignored.
    if (QuadaDorContext.HasDatabaseContext(databaseContextId)) {
      lock (_cacheRevisionsLock) {
        var cacheRevisions = GetCacheRevisions(databaseContextId);
        if (!cacheRevisions.TryGetValue(cacheName, out var currentGeneration)) {
          // An unseen cache starts at generation "0", so any positive revision triggers a flush.
          currentGeneration = cacheRevisions[cacheName] = "0";
        }
        // Both values must be integer strings; a non-numeric revision throws FormatException here.
        var currentGenerationInt = int.Parse(currentGeneration!);
        var revisionIdInt = int.Parse(revisionId);
        // Only a strictly newer generation flushes; for example a stored 5 and received 5 or 4 do
        // nothing, received 6 flushes and stores 6.
        if (currentGenerationInt < revisionIdInt) {
          using (QuadaDorContext.EnterDatabaseContext(databaseContextId)) {
            _cacheFlusher.Flush(new[] { cacheName });
            cacheRevisions[cacheName] = revisionId;
          }
        }
      }
    }
  }



  /// <summary>
  /// Creates the per-context map on first use; callers hold _cacheRevisionsLock.
  /// </summary>
  private Dictionary<string, string> GetCacheRevisions(string databaseContextId) {
    if (!_cacheRevisionsPerContext.TryGetValue(databaseContextId, out var cacheRevisions)) {
      cacheRevisions = _cacheRevisionsPerContext[databaseContextId] = new(StringComparer.OrdinalIgnoreCase);
    }
    return cacheRevisions;
  }



}



public static class FlushCacheAndBroadcastPluginExtensions {
  public static async Task FlushAndBroadcastAsync(this IFlushCacheAndBroadcastPlugin plugin, params string[] cacheNames) => await plugin.FlushAndBroadcastAsync(CancellationToken.None, cacheNames);

  public static async Task FlushAndBroadcastAsync(this IFlushCacheAndBroadcastPlugin plugin, CancellationToken cancellationToken, params string[] cacheNames) {
    await plugin.FlushAndBroadcastAsync(cacheNames, cancellationToken);
  }
}
