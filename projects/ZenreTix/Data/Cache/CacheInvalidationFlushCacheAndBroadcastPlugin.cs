using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.Data.Cache;

/// <summary>
/// The flush-and-broadcast plugin of a NetServer that runs without a message bus: the caches are flushed here, and
/// the other processes of the database see the raised generation in CacheInvalidation at their cache manager's next
/// check (CacheCheckTimer), so there is nothing more to send.
/// </summary>
public class CacheInvalidationFlushCacheAndBroadcastPlugin : BaseFlushCacheAndBroadcastPlugin {
  public CacheInvalidationFlushCacheAndBroadcastPlugin(ICacheFlusher cacheFlusher) : base(cacheFlusher) {
  }

  protected internal override Task BroadcastAsync(string cacheName, string revisionId, CancellationToken cancellationToken = default) => Task.CompletedTask;
}
