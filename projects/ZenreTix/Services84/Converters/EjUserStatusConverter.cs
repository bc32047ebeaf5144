/*
 * Maps EjUserStatus between the ZenreTix.Data enum and the unqualified enum by numeric value
 * through short. The array overloads build a new array by applying the single-value overloads to
 * each element.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class EjUserStatusConverter
    {
        public static EjUserStatus ToServices84(this ZenreTix.Data.EjUserStatus source)
        {
            // No validation is done: a number that names no member of the target enum still
            // produces a value of that enum.
            return (EjUserStatus)(short)source;
        }
        public static ZenreTix.Data.EjUserStatus FromServices84(this EjUserStatus source)
        {
            return (ZenreTix.Data.EjUserStatus)(short)source;
        }
        public static EjUserStatus[] ToServices84(this ZenreTix.Data.EjUserStatus[] source)
        {
            // An empty array returns empty; a null array throws NullReferenceException on Length.
            var rs = new EjUserStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.EjUserStatus[] FromServices84(this EjUserStatus[] source)
        {
            var rs = new ZenreTix.Data.EjUserStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
