/*
 * Cache event delegate taking the cache, and three cache kinds.
 */
namespace ZenreTix.Data.Cache
{
    public delegate void CacheEventHandler(CacheBase cache);

    public enum CacheType
    {
        Application = 0,
        Database = 1,
        Session = 2,
    }
}
