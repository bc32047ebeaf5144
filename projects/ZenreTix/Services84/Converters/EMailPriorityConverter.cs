/*
 * Maps EMailPriority between the ZenreTix.Data enum and the unqualified enum by number, for single
 * values and arrays. The array forms call the single-value forms on each element and return a new
 * array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class EMailPriorityConverter
    {
        public static EMailPriority ToServices84(this ZenreTix.Data.EMailPriority source)
        {
            // A direct cast between underlying types; an undefined number is not rejected and
            // passes through unchanged.
            return (EMailPriority)source;
        }
        public static ZenreTix.Data.EMailPriority FromServices84(this EMailPriority source)
        {
            return (ZenreTix.Data.EMailPriority)source;
        }
        public static EMailPriority[] ToServices84(this ZenreTix.Data.EMailPriority[] source)
        {
            // A null array throws NullReferenceException when Length is read; an empty array gives
            // an empty result.
            var rs = new EMailPriority[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.EMailPriority[] FromServices84(this EMailPriority[] source)
        {
            var rs = new ZenreTix.Data.EMailPriority[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
