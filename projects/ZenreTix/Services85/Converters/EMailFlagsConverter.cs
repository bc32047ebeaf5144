/*
 * Translates EMailFlags between ZenreTix.Data and the unqualified enum by direct cast, singly or
 * across arrays. The array forms convert each element, in order, into a new array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class EMailFlagsConverter
    {
        public static EMailFlags ToServices85(this ZenreTix.Data.EMailFlags source)
        {
            // A direct enum cast copies the whole stored number, so any number carries over,
            // including one that no single member names.
            return (EMailFlags)source;
        }

        public static ZenreTix.Data.EMailFlags FromServices85(this EMailFlags source)
        {
            return (ZenreTix.Data.EMailFlags)source;
        }

        public static EMailFlags[] ToServices85(this ZenreTix.Data.EMailFlags[] source)
        {
            EMailFlags[] target = new EMailFlags[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.EMailFlags[] FromServices85(this EMailFlags[] source)
        {
            ZenreTix.Data.EMailFlags[] target = new ZenreTix.Data.EMailFlags[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
