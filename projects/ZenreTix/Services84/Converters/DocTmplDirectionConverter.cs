/*
 * Converts DocTmplDirection between the ZenreTix.Data enum and the unqualified enum by numeric
 * value. The array overloads create a new array and fill each slot through the single-value
 * overload.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class DocTmplDirectionConverter
    {
        public static DocTmplDirection ToServices84(this ZenreTix.Data.DocTmplDirection source)
        {
            // Without an intermediate short, the cast goes straight between the enums' underlying
            // types; undefined numbers are not rejected and pass through.
            return (DocTmplDirection)source;
        }
        public static ZenreTix.Data.DocTmplDirection FromServices84(this DocTmplDirection source)
        {
            return (ZenreTix.Data.DocTmplDirection)source;
        }
        public static DocTmplDirection[] ToServices84(this ZenreTix.Data.DocTmplDirection[] source)
        {
            // A null array throws NullReferenceException on Length; an empty one returns empty.
            var rs = new DocTmplDirection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.DocTmplDirection[] FromServices84(this DocTmplDirection[] source)
        {
            var rs = new ZenreTix.Data.DocTmplDirection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
