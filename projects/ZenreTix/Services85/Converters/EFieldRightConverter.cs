/*
 * Converts ZenreTix.CRM.Security.EFieldRight to and from the unqualified EFieldRight by number
 * through short, for single values and for arrays. The array methods return a new array built by
 * converting each element with the single-value method.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class EFieldRightConverter
    {
        public static EFieldRight ToServices85(this ZenreTix.CRM.Security.EFieldRight source)
        {
            // Because only the number survives, undefined numbers pass through unchanged rather
            // than being rejected.
            return (EFieldRight)(short)source;
        }

        public static ZenreTix.CRM.Security.EFieldRight FromServices85(this EFieldRight source)
        {
            return (ZenreTix.CRM.Security.EFieldRight)(short)source;
        }

        public static EFieldRight[] ToServices85(this ZenreTix.CRM.Security.EFieldRight[] source)
        {
            EFieldRight[] target = new EFieldRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.CRM.Security.EFieldRight[] FromServices85(this EFieldRight[] source)
        {
            ZenreTix.CRM.Security.EFieldRight[] target = new ZenreTix.CRM.Security.EFieldRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
