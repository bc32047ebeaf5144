using ZenreTix.Threading;

namespace ZenreTix.Data;

public static partial class SoPreference
{
    /// <summary>
    /// Reads every preference of the current user (all sections, their keys and values) from the
    /// database into the cache, on a thread of its own, and returns that thread's context. The
    /// cached section list is replaced, not reused, so this is a full reload.
    /// </summary>
    public static AsyncContext AsyncFullInit()
    {
        return ThreadManager.StartNew(() =>
        {
            string[] sections = ReadSectionsFromDatabaseAsync(default).GetAwaiter().GetResult();
            SoContext.CurrentPrincipal?.SetCachedItem(GlobalCacheKey(), sections, CacheLifetime);
        }, "SoPreference.AsyncFullInit");
    }
}
