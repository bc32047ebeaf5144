/*
 * Casts ExecuteOnEvent between the ZenreTix.Data enum and the unqualified enum by number, singly
 * or as arrays. The array forms build a new array by applying the single-value forms to each
 * element.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class ExecuteOnEventConverter
    {
        public static ExecuteOnEvent ToServices84(this ZenreTix.Data.ExecuteOnEvent source)
        {
            // A direct cast between underlying types; if those types differ, ordinary numeric
            // conversion applies, and undefined numbers pass through.
            return (ExecuteOnEvent)source;
        }
        public static ZenreTix.Data.ExecuteOnEvent FromServices84(this ExecuteOnEvent source)
        {
            return (ZenreTix.Data.ExecuteOnEvent)source;
        }
        public static ExecuteOnEvent[] ToServices84(this ZenreTix.Data.ExecuteOnEvent[] source)
        {
            // An empty array yields an empty array; a null array throws on Length.
            var rs = new ExecuteOnEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.ExecuteOnEvent[] FromServices84(this ExecuteOnEvent[] source)
        {
            var rs = new ZenreTix.Data.ExecuteOnEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
