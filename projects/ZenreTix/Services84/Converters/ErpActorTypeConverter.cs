/*
 * Casts ErpActorType between the ZenreTix.Data enum and the unqualified enum by number, singly or
 * as arrays. Each array method allocates its output and converts every element through the
 * matching single-value method.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class ErpActorTypeConverter
    {
        public static ErpActorType ToServices84(this ZenreTix.Data.ErpActorType source)
        {
            // There is no intermediate short; the cast goes straight between the underlying types,
            // so the member worth 3 becomes the member worth 3.
            return (ErpActorType)source;
        }
        public static ZenreTix.Data.ErpActorType FromServices84(this ErpActorType source)
        {
            return (ZenreTix.Data.ErpActorType)source;
        }
        public static ErpActorType[] ToServices84(this ZenreTix.Data.ErpActorType[] source)
        {
            // The result is a separate array of the same length and order as the input.
            var rs = new ErpActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.ErpActorType[] FromServices84(this ErpActorType[] source)
        {
            var rs = new ZenreTix.Data.ErpActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
