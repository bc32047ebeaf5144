/*
 * Plain user-defined field cache that keeps the base behavior, supplies the required IUdefHelper,
 * and is shared through the cache manager.
 */
namespace ZenreTix.Data.Cache
{
    [CacheV2(0)]
    public class UDefFieldCache : UDefFieldCacheBase
    {
        public UDefFieldCache() : base(Factory.ClassFactory.CreateRequired<IUdefHelper>()) { }

        public static UDefFieldCache GetCurrent() => Factory.ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UDefFieldCache>();
    }
}
