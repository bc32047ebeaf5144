using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Factory;


namespace ZenreTix.Data.Cache;

/// <summary>
/// The plugin responsible for notifying running CS instances in the tenancy
/// of a cache that needs to be flushed
/// </summary>
[TransientService(Alternate = true)]
public interface IFlushCacheAndBroadcastPlugin : IPlugin {

  /// <summary>
  /// Call this from the Cache database context, and the right cache will
  /// automatically be notified at the next cache access
  /// </summary>
  Task FlushAndBroadcastAsync(IEnumerable<string> cacheNames, CancellationToken cancellationToken = default);
}
