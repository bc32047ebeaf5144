/*
 * Casts CrmActorType between the ZenreTix.Data enum and the unqualified enum by number, either as
 * single values or as arrays. Each array method allocates its output and fills it through the
 * matching single-value method.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class CrmActorTypeConverter
    {
        public static CrmActorType ToServices84(this ZenreTix.Data.CrmActorType source)
        {
            // There is no intermediate short here, so the cast goes directly between the two
            // underlying types, and ordinary numeric conversion rules apply if those types differ.
            return (CrmActorType)source;
        }
        public static ZenreTix.Data.CrmActorType FromServices84(this CrmActorType source)
        {
            return (ZenreTix.Data.CrmActorType)source;
        }
        public static CrmActorType[] ToServices84(this ZenreTix.Data.CrmActorType[] source)
        {
            // An empty input gives an empty output, and a null input throws on Length.
            var rs = new CrmActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.CrmActorType[] FromServices84(this CrmActorType[] source)
        {
            var rs = new ZenreTix.Data.CrmActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
