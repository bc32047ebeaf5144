/*
 * Keeps arbitrary values per associate id in a two-level dictionary and guards every access with a
 * single lock on the outer dictionary. The public methods wrap each value in a CachedItem that
 * carries an absolute UTC expiry. On lookup an item must match the requested type and must not
 * have expired. Expired entries are removed only when a lookup finds them, and there is no
 * background sweep. ClearValues drops every key for one associate at once.
 */
using System;
using System.Collections.Generic;

using ZenreTix.Data;

namespace ZenreTix.CRM.Cache;

/// <summary>
/// Cache values per user in application. This is not a high performance cache intended to be used
/// when decorating services. It uses locks when accessing user values which is considered safe but slower
/// than other concurrent strategies.
/// </summary>
public class UserValueCache : IUserValueCache
{
    /// <summary>
    /// The outer key is the associate id and the inner key is the cache key. This outer dictionary
    /// is also the lock object, so the inner dictionaries may only be read or changed while that
    /// lock is held.
    /// </summary>
    private readonly Dictionary<int, Dictionary<string, object>> _associateValues = new();

    private bool TryGetValue(int associateId, string key, out object value)
    {
        lock (_associateValues)
        {
            if (_associateValues.TryGetValue(associateId, out var store))
                return store.TryGetValue(key, out value);
            else
            {
                value = null;
                return false;
            }
        }
    }

    private void SetValue(int associateId, string key, object value)
    {
        lock (_associateValues)
        {
            if (_associateValues.TryGetValue(associateId, out var store))
                store[key] = value;
            else
                _associateValues[associateId] = new() { [key] = value };
        }
    }

    /// <inheritdoc />
    public void ClearValues(int associateId)
    {
        lock (_associateValues)
        {
            _associateValues.Remove(associateId);
        }
    }

    private void ClearValue(int associateId, string key)
    {
        lock (_associateValues)
        {
            if (_associateValues.TryGetValue(associateId, out var store))
            {
                store.Remove(key);
            }
        }
    }

    /// <inheritdoc />
    public void SetCachedItem<TItem>(int associateId, string cacheKey, TItem value, TimeSpan duration)
    {
        var item = new CachedItem<TItem>
        {
            Expiry = duration > TimeSpan.Zero ? DateTime.UtcNow + duration : DateTime.MaxValue,
            Value = value
        };

        SetValue(associateId, cacheKey, item);
    }

    /// <inheritdoc />
    public bool TryGetCachedItem<TItem>(int associateId, string cacheKey, out TItem item)
    {
        if (TryGetValue(associateId, cacheKey, out var value))
        {
            // A value stored under another type, such as CachedItem<string> read back as int,
            // fails this match and returns false, and the entry is left in place.
            if (value is CachedItem<TItem> cachedItem)
            {
                // The comparison is inclusive, so an item still counts as valid at exactly its
                // expiry instant.
                if (cachedItem.Expiry >= DateTime.UtcNow)
                {
                    item = cachedItem.Value;
                    return true;
                }

                // Only an expired entry of the matching type gets removed here, and it happens
                // during the read.
                ClearValue(associateId, cacheKey);
            }
        }

        item = default;
        return false;
    }

    /// <inheritdoc />
    public void ClearCachedItem(int associateId, string cacheKey)
    {
        ClearValue(associateId, cacheKey);
    }

    class CachedItem<TValue>
    {
        public DateTime Expiry { get; set; }
        public TValue Value { get; set; }
    }
}
