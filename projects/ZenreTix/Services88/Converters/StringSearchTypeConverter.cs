/*
 * Converts StringSearchType between ZenreTix.Data.StringSearchType and the unqualified
 * StringSearchType used here, in both directions. Both array overloads build a fresh array and
 * fill it through the single-value casts, so input and output have equal length and order.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class StringSearchTypeConverter
    {

        /// <summary>
        /// For enum types the cast keeps the number, not the name.
        /// </summary>
        public static StringSearchType ToServices88(this ZenreTix.Data.StringSearchType source)
        {
            return (StringSearchType)source;
        }

        public static ZenreTix.Data.StringSearchType FromServices88(this StringSearchType source)
        {
            return (ZenreTix.Data.StringSearchType)source;
        }

        public static StringSearchType[] ToServices88(this ZenreTix.Data.StringSearchType[] source)
        {
            if (source == null) { return null; }
            StringSearchType[] array = new StringSearchType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.StringSearchType[] FromServices88(this StringSearchType[] source)
        {
            // Null in gives null out; an empty array gives an empty one.
            if (source == null) { return null; }
            ZenreTix.Data.StringSearchType[] array = new ZenreTix.Data.StringSearchType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
