/*
 * Converts LocalizedTextType in both directions between ZenreTix.Data.LocalizedTextType and the
 * unqualified LocalizedTextType used here. For arrays it allocates a result of the same length and
 * casts each element through the single-value overload, so order is kept.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class LocalizedTextTypeConverter
    {

        /// <summary>
        /// If both types are enums, value 3 on one side becomes value 3 on the other, regardless of
        /// member names.
        /// </summary>
        public static LocalizedTextType ToServices88(this ZenreTix.Data.LocalizedTextType source)
        {
            return (LocalizedTextType)source;
        }

        public static ZenreTix.Data.LocalizedTextType FromServices88(this LocalizedTextType source)
        {
            return (ZenreTix.Data.LocalizedTextType)source;
        }

        public static LocalizedTextType[] ToServices88(this ZenreTix.Data.LocalizedTextType[] source)
        {
            // Null yields null.
            if (source == null) { return null; }
            LocalizedTextType[] array = new LocalizedTextType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.LocalizedTextType[] FromServices88(this LocalizedTextType[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.LocalizedTextType[] array = new ZenreTix.Data.LocalizedTextType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
