/*
 * Converts FieldAccess between the ZenreTix.Data enum and the unqualified enum by number, for
 * single values and arrays. The array methods convert each element with the single-value method
 * into a new array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class FieldAccessConverter
    {
        public static FieldAccess ToServices84(this ZenreTix.Data.FieldAccess source)
        {
            // A direct cast between underlying types: the number is kept, and a value with no
            // named member is not rejected.
            return (FieldAccess)source;
        }
        public static ZenreTix.Data.FieldAccess FromServices84(this FieldAccess source)
        {
            return (ZenreTix.Data.FieldAccess)source;
        }
        public static FieldAccess[] ToServices84(this ZenreTix.Data.FieldAccess[] source)
        {
            // An empty input returns an empty array; a null input throws NullReferenceException.
            var rs = new FieldAccess[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.FieldAccess[] FromServices84(this FieldAccess[] source)
        {
            var rs = new ZenreTix.Data.FieldAccess[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
