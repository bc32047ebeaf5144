/*
 * Converts DocumentLockSemantics between the ZenreTix.CRM.Documents enum and the unqualified enum,
 * for single values and arrays. Each conversion is a numeric cast through short, and the array
 * forms apply that cast to every element in turn.
 */
using ZenreTix.CRM.Documents;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps DocumentLockSemantics between ZenreTix.CRM.Documents and the Services84 type by numeric
    /// value. Each number must mean the same locking behaviour on both sides.
    /// </summary>
    public static class DocumentLockSemanticsConverter
    {
        public static DocumentLockSemantics ToServices84(this ZenreTix.CRM.Documents.DocumentLockSemantics source)
        {
            // Nothing checks that the number names a target member, so an unknown value crosses
            // unchanged. The value also passes through short, so numbers beyond short range would
            // be cut to their low 16 bits in an unchecked cast.
            return (DocumentLockSemantics)(short)source;
        }
        public static ZenreTix.CRM.Documents.DocumentLockSemantics FromServices84(this DocumentLockSemantics source)
        {
            return (ZenreTix.CRM.Documents.DocumentLockSemantics)(short)source;
        }
        public static DocumentLockSemantics[] ToServices84(this ZenreTix.CRM.Documents.DocumentLockSemantics[] source)
        {
            // The output is always a new array of the same length, so callers may keep and change
            // it without touching the source; an empty source yields an empty result.
            var rs = new DocumentLockSemantics[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.CRM.Documents.DocumentLockSemantics[] FromServices84(this DocumentLockSemantics[] source)
        {
            var rs = new ZenreTix.CRM.Documents.DocumentLockSemantics[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
