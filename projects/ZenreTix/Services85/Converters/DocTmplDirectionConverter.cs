/*
 * Converts DocTmplDirection between ZenreTix.Data and the unqualified enum with a direct cast, for
 * single values and for arrays. The array overloads build a new array of the same length and
 * convert each element through the scalar overload.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class DocTmplDirectionConverter
    {
        public static DocTmplDirection ToServices85(this ZenreTix.Data.DocTmplDirection source)
        {
            // The cast copies the underlying number without checking that the target defines it.
            return (DocTmplDirection)source;
        }

        public static ZenreTix.Data.DocTmplDirection FromServices85(this DocTmplDirection source)
        {
            return (ZenreTix.Data.DocTmplDirection)source;
        }

        public static DocTmplDirection[] ToServices85(this ZenreTix.Data.DocTmplDirection[] source)
        {
            DocTmplDirection[] target = new DocTmplDirection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.DocTmplDirection[] FromServices85(this DocTmplDirection[] source)
        {
            ZenreTix.Data.DocTmplDirection[] target = new ZenreTix.Data.DocTmplDirection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
