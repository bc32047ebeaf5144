/*
 * Converts EjUserStatus between ZenreTix.Data and the unqualified enum by number through short.
 * The array overloads pass each element to the scalar overloads and write the results into a new
 * array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class EjUserStatusConverter
    {
        public static EjUserStatus ToServices85(this ZenreTix.Data.EjUserStatus source)
        {
            // An undefined status number is passed through as it is rather than rejected.
            return (EjUserStatus)(short)source;
        }

        public static ZenreTix.Data.EjUserStatus FromServices85(this EjUserStatus source)
        {
            return (ZenreTix.Data.EjUserStatus)(short)source;
        }

        public static EjUserStatus[] ToServices85(this ZenreTix.Data.EjUserStatus[] source)
        {
            EjUserStatus[] target = new EjUserStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        /// <summary>
        /// Element order is kept: output index i comes from input index i.
        /// </summary>
        public static ZenreTix.Data.EjUserStatus[] FromServices85(this EjUserStatus[] source)
        {
            ZenreTix.Data.EjUserStatus[] target = new ZenreTix.Data.EjUserStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
