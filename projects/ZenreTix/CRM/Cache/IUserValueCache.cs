/*
 * Declares a cache of typed values kept per associate id and key, with a lifetime per entry and
 * clearing by key or by associate.
 */
using System;

namespace ZenreTix.CRM.Cache;

public interface IUserValueCache
{
    void SetCachedItem<TItem>(int associateId, string cacheKey, TItem value, TimeSpan duration);
    bool TryGetCachedItem<TItem>(int associateId, string cacheKey, out TItem item);
    void ClearCachedItem(int associateId, string cacheKey);
    void ClearValues(int associateId);
}
