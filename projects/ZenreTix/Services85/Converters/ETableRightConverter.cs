/*
 * Converts ZenreTix.CRM.Security.ETableRight to and from the unqualified ETableRight by numeric
 * value through short, singly or for arrays. The array results are new arrays the same length as
 * the input, with each element converted by the scalar method.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class ETableRightConverter
    {
        public static ETableRight ToServices85(this ZenreTix.CRM.Security.ETableRight source)
        {
            // The number crosses unchanged, so members are matched by number and never by name.
            return (ETableRight)(short)source;
        }

        public static ZenreTix.CRM.Security.ETableRight FromServices85(this ETableRight source)
        {
            return (ZenreTix.CRM.Security.ETableRight)(short)source;
        }

        public static ETableRight[] ToServices85(this ZenreTix.CRM.Security.ETableRight[] source)
        {
            ETableRight[] target = new ETableRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        /// <summary>
        /// An empty source yields an empty result.
        /// </summary>
        public static ZenreTix.CRM.Security.ETableRight[] FromServices85(this ETableRight[] source)
        {
            ZenreTix.CRM.Security.ETableRight[] target = new ZenreTix.CRM.Security.ETableRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
