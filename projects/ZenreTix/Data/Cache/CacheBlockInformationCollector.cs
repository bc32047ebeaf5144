/*
 * Records cache events in a shared static dictionary, each with a timestamp, thread id and
 * sanitized call stack. Entries are keyed by the number that RegisterEvent returns, which
 * RemoveEvent uses to drop them again.
 */
#nullable enable
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;

using ZenreTix.Util;

namespace ZenreTix.Data.Cache;

public class CacheBlockInformationCollector {
  public string StackTrace = default!;
  public DateTime Timestamp;
  public string Event = default!;
  public int ThreadId;

  /// <summary>
  /// Interlocked.Increment starts keys at 1 and keeps them unique across threads, even after
  /// entries stop being stored.
  /// </summary>
  private static long _uniqueKeySeed = 0;
  public static ConcurrentDictionary<long, CacheBlockInformationCollector> _cacheBlockInformation = [];

  /// <summary>
  /// Only stack frames containing "ZenreTix" are kept, joined by ": ", to keep the output short.
  /// </summary>
  public override string ToString() => $"{Timestamp:yyyy-MM-dd HH\\:mm\\:ss.fff}: {Event} {string.Join(": ", StackTrace.Split('\n').Where(l => l.Contains("ZenreTix")))}";

  /// <summary>
  /// Once more than 500 entries are held, the key is still returned but nothing is stored, so a
  /// later RemoveEvent on that key finds nothing and leaves the dictionary unchanged.
  /// </summary>
  public static long RegisterEvent(string eventName) {
    var key = Interlocked.Increment(ref _uniqueKeySeed);

    // Intentionally non-thread safe
    if (_cacheBlockInformation.Count > 500) return key;

    var info = new CacheBlockInformationCollector { Event = eventName, Timestamp = DateTime.Now, StackTrace = StackTracer.GetSanitizedCallstack("\n"), ThreadId = Thread.CurrentThread.ManagedThreadId };
    _cacheBlockInformation.TryAdd(key, info);
    return key;
  }

  public static void RemoveEvent(long key) => _cacheBlockInformation.TryRemove(key, out _);
}

public class CacheBlockLogger : IDisposable {
  private readonly System.Collections.Generic.List<long> _registeredEvents = [];

  public void Register(string evt) {
  }

  public void Dispose() {
  }
}
