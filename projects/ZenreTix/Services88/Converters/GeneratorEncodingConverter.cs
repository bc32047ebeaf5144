/*
 * Converts GeneratorEncoding between ZenreTix.Data.GeneratorEncoding and the unqualified
 * GeneratorEncoding used here, one value or an array at a time, in both directions. The array
 * overloads only loop and delegate; the single-value overloads hold the whole mapping.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class GeneratorEncodingConverter
    {

        /// <summary>
        /// With enum types the cast keeps the underlying number: value 1 on one side maps to value
        /// 1 on the other, whatever it is named.
        /// </summary>
        public static GeneratorEncoding ToServices88(this ZenreTix.Data.GeneratorEncoding source)
        {
            return (GeneratorEncoding)source;
        }

        public static ZenreTix.Data.GeneratorEncoding FromServices88(this GeneratorEncoding source)
        {
            return (ZenreTix.Data.GeneratorEncoding)source;
        }

        public static GeneratorEncoding[] ToServices88(this ZenreTix.Data.GeneratorEncoding[] source)
        {
            if (source == null) { return null; }
            GeneratorEncoding[] array = new GeneratorEncoding[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.GeneratorEncoding[] FromServices88(this GeneratorEncoding[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.GeneratorEncoding[] array = new ZenreTix.Data.GeneratorEncoding[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }
    }
}
