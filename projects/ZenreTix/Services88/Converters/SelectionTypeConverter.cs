/*
 * Converts SelectionType both ways between ZenreTix.Data.SelectionType and the unqualified
 * SelectionType used here. Arrays are copied into a new array of the same length, each element
 * cast through the single-value overload.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class SelectionTypeConverter
    {

        /// <summary>
        /// If both are enums, the cast is numeric: value 0 maps to value 0 whatever its name.
        /// </summary>
        public static SelectionType ToServices88(this ZenreTix.Data.SelectionType source)
        {
            return (SelectionType)source;
        }

        public static ZenreTix.Data.SelectionType FromServices88(this SelectionType source)
        {
            return (ZenreTix.Data.SelectionType)source;
        }

        public static SelectionType[] ToServices88(this ZenreTix.Data.SelectionType[] source)
        {
            if (source == null) { return null; }
            SelectionType[] array = new SelectionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.SelectionType[] FromServices88(this SelectionType[] source)
        {
            // Null yields null before source.Length is touched.
            if (source == null) { return null; }
            ZenreTix.Data.SelectionType[] array = new ZenreTix.Data.SelectionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
