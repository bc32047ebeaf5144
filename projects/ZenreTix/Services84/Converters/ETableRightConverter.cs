/*
 * Converts ETableRight between the ZenreTix.CRM.Security enum and the unqualified enum through
 * short, as single values or arrays. Each array method fills a fresh array by converting every
 * element with the single-value method.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class ETableRightConverter
    {
        public static ETableRight ToServices84(this ZenreTix.CRM.Security.ETableRight source)
        {
            // The number survives unchanged, so both enums must keep the same numbers; values
            // beyond short range would be cut to their low 16 bits in an unchecked cast.
            return (ETableRight)(short)source;
        }
        public static ZenreTix.CRM.Security.ETableRight FromServices84(this ETableRight source)
        {
            return (ZenreTix.CRM.Security.ETableRight)(short)source;
        }
        public static ETableRight[] ToServices84(this ZenreTix.CRM.Security.ETableRight[] source)
        {
            // The input array is only read; order and length are kept.
            var rs = new ETableRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.CRM.Security.ETableRight[] FromServices84(this ETableRight[] source)
        {
            var rs = new ZenreTix.CRM.Security.ETableRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
