/*
 * Converts EMailPriority between ZenreTix.Data.EMailPriority and the unqualified EMailPriority
 * used here, in both directions. Every array overload allocates a result of source.Length and
 * fills index i from source[i] through the single-value overload.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class EMailPriorityConverter
    {

        /// <summary>
        /// If both are enums this is a numeric cast: value 2 becomes value 2 on the other side.
        /// </summary>
        public static EMailPriority ToServices88(this ZenreTix.Data.EMailPriority source)
        {
            return (EMailPriority)source;
        }

        public static ZenreTix.Data.EMailPriority FromServices88(this EMailPriority source)
        {
            return (ZenreTix.Data.EMailPriority)source;
        }

        public static EMailPriority[] ToServices88(this ZenreTix.Data.EMailPriority[] source)
        {
            // Null gives null; without this check source.Length would throw.
            if (source == null) { return null; }
            EMailPriority[] array = new EMailPriority[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.EMailPriority[] FromServices88(this EMailPriority[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.EMailPriority[] array = new ZenreTix.Data.EMailPriority[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
