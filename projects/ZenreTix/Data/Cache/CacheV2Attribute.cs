#nullable enable
using System;

namespace ZenreTix.Data.Cache;

/// <summary>
/// Used to add metadata to a cache class.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class CacheV2Attribute : Attribute {
  /// <param name="absoluteExpirationInSeconds">The amount of seconds before the backing resource is reloaded. 0 indicates no absolute expiration</param>
  public CacheV2Attribute(int absoluteExpirationInSeconds = 0) {
    // 0 means the cache has no absolute expiration; positive values are seconds.
    AbsoluteExpirationInSeconds = absoluteExpirationInSeconds;
  }

  /// <summary>
  /// The amount of seconds before the backing resource is reloaded. 0 indicates no absolute expiration
  /// </summary>
  public int AbsoluteExpirationInSeconds { get; private set; }
}
