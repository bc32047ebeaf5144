/*
 * Converts EMailFlags both ways between ZenreTix.Data.EMailFlags and the unqualified EMailFlags
 * used here, as single values or arrays. The array overloads call the single-value casts for each
 * element.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class EMailFlagsConverter
    {

        /// <summary>
        /// For enum types the cast copies the number, so a value that matches no single named
        /// member still passes through.
        /// </summary>
        public static EMailFlags ToServices88(this ZenreTix.Data.EMailFlags source)
        {
            return (EMailFlags)source;
        }

        public static ZenreTix.Data.EMailFlags FromServices88(this EMailFlags source)
        {
            return (ZenreTix.Data.EMailFlags)source;
        }

        public static EMailFlags[] ToServices88(this ZenreTix.Data.EMailFlags[] source)
        {
            if (source == null) { return null; }
            EMailFlags[] array = new EMailFlags[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.EMailFlags[] FromServices88(this EMailFlags[] source)
        {
            // Null returns null before any allocation.
            if (source == null) { return null; }
            ZenreTix.Data.EMailFlags[] array = new ZenreTix.Data.EMailFlags[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }
    }
}
