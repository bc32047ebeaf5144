/*
 * Maps FreeTextOperator between the ZenreTix.Data enum and the unqualified enum through short, for
 * single values and arrays. The array methods loop once over the input and convert each element
 * with the single-value method.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class FreeTextOperatorConverter
    {
        public static FreeTextOperator ToServices84(this ZenreTix.Data.FreeTextOperator source)
        {
            // The operator worth 2 becomes the member worth 2; a number naming no member still
            // passes through, and one outside short range would be cut to its low 16 bits.
            return (FreeTextOperator)(short)source;
        }
        public static ZenreTix.Data.FreeTextOperator FromServices84(this FreeTextOperator source)
        {
            return (ZenreTix.Data.FreeTextOperator)(short)source;
        }
        public static FreeTextOperator[] ToServices84(this ZenreTix.Data.FreeTextOperator[] source)
        {
            // An empty array yields an empty array; a null one throws on Length.
            var rs = new FreeTextOperator[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.FreeTextOperator[] FromServices84(this FreeTextOperator[] source)
        {
            var rs = new ZenreTix.Data.FreeTextOperator[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
