/*
 * Converts GeneratorEncoding between the ZenreTix.Data enum and the unqualified enum by numeric
 * value through short. The array overloads allocate a new array and convert each element through
 * the single-value overloads, keeping order.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class GeneratorEncodingConverter
    {
        public static GeneratorEncoding ToServices84(this ZenreTix.Data.GeneratorEncoding source)
        {
            // The number is carried across unchanged, so both enums must use matching numbers;
            // nothing checks that the target enum defines the value.
            return (GeneratorEncoding)(short)source;
        }
        public static ZenreTix.Data.GeneratorEncoding FromServices84(this GeneratorEncoding source)
        {
            return (ZenreTix.Data.GeneratorEncoding)(short)source;
        }
        public static GeneratorEncoding[] ToServices84(this ZenreTix.Data.GeneratorEncoding[] source)
        {
            // The caller's array is not modified, and an empty input gives an empty result; a null
            // input throws NullReferenceException when Length is read.
            var rs = new GeneratorEncoding[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.GeneratorEncoding[] FromServices84(this GeneratorEncoding[] source)
        {
            var rs = new ZenreTix.Data.GeneratorEncoding[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
