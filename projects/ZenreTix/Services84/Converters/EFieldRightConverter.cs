/*
 * Converts EFieldRight between the ZenreTix.CRM.Security enum and the unqualified enum through
 * short, singly or as arrays. Each array method returns a new array built by converting every
 * element with the matching single-value method.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class EFieldRightConverter
    {
        public static EFieldRight ToServices84(this ZenreTix.CRM.Security.EFieldRight source)
        {
            // The number is kept, so both enums must give matching meanings the same numbers; with
            // an underlying type wider than short, an unchecked cast keeps only the low 16 bits.
            return (EFieldRight)(short)source;
        }
        public static ZenreTix.CRM.Security.EFieldRight FromServices84(this EFieldRight source)
        {
            return (ZenreTix.CRM.Security.EFieldRight)(short)source;
        }
        public static EFieldRight[] ToServices84(this ZenreTix.CRM.Security.EFieldRight[] source)
        {
            // The source is only read, and output position i always comes from input position i.
            var rs = new EFieldRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.CRM.Security.EFieldRight[] FromServices84(this EFieldRight[] source)
        {
            var rs = new ZenreTix.CRM.Security.EFieldRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
