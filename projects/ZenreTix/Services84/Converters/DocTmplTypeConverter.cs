/*
 * Casts DocTmplType between the ZenreTix.Data enum and the unqualified enum by number, for single
 * values and arrays. The array methods call the single-value methods on each element and return a
 * new array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class DocTmplTypeConverter
    {
        public static DocTmplType ToServices84(this ZenreTix.Data.DocTmplType source)
        {
            // No intermediate type is used, so if the two underlying types differ, standard
            // numeric conversion between them applies.
            return (DocTmplType)source;
        }
        public static ZenreTix.Data.DocTmplType FromServices84(this DocTmplType source)
        {
            return (ZenreTix.Data.DocTmplType)source;
        }
        public static DocTmplType[] ToServices84(this ZenreTix.Data.DocTmplType[] source)
        {
            // The result keeps the input's length and order; a null input throws
            // NullReferenceException.
            var rs = new DocTmplType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.DocTmplType[] FromServices84(this DocTmplType[] source)
        {
            var rs = new ZenreTix.Data.DocTmplType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
