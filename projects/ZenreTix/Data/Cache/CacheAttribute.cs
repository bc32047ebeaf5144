using ZenreTix.Factory;

namespace ZenreTix.Data.Cache
{
    public class CacheAttribute : SoInjectAttribute
    {
        public int Timeout { get; private set; }

        /// <summary>
        /// Marks this cache as session level cache. 
        /// </summary>
        /// <param name="timeout">Number of seconds the cache should live. Zero means that the cache will always be renewed.</param>
        public CacheAttribute(int timeout = 1800, string instanceContainerName = "Database")
            : base(instanceContainerName)
        {
            // Seconds; the default 1800 is 30 minutes and the default container is Database.
            Timeout = timeout;
        }
    }
}
