/*
 * Casts EMailFlags between the ZenreTix.Data enum and the unqualified enum by number, singly or as
 * arrays. The array methods loop over the input and convert each element with the single-value
 * method.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class EMailFlagsConverter
    {
        public static EMailFlags ToServices84(this ZenreTix.Data.EMailFlags source)
        {
            // The whole number is cast directly with no check against defined members, so any
            // combined value is carried across as one number.
            return (EMailFlags)source;
        }
        public static ZenreTix.Data.EMailFlags FromServices84(this EMailFlags source)
        {
            return (ZenreTix.Data.EMailFlags)source;
        }
        public static EMailFlags[] ToServices84(this ZenreTix.Data.EMailFlags[] source)
        {
            // An empty input yields an empty array; a null input throws on Length.
            var rs = new EMailFlags[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.EMailFlags[] FromServices84(this EMailFlags[] source)
        {
            var rs = new ZenreTix.Data.EMailFlags[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
