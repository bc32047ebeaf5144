/*
 * Converts DocTmplQuoteType between the ZenreTix.Data enum and the unqualified enum by numeric
 * value. The array overloads allocate a new array and convert each element with the single-value
 * overload.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class DocTmplQuoteTypeConverter
    {
        public static DocTmplQuoteType ToServices84(this ZenreTix.Data.DocTmplQuoteType source)
        {
            // The cast goes straight between underlying types, so the member worth 1 maps to the
            // member worth 1 and an undefined number is passed on unchanged.
            return (DocTmplQuoteType)source;
        }
        public static ZenreTix.Data.DocTmplQuoteType FromServices84(this DocTmplQuoteType source)
        {
            return (ZenreTix.Data.DocTmplQuoteType)source;
        }
        public static DocTmplQuoteType[] ToServices84(this ZenreTix.Data.DocTmplQuoteType[] source)
        {
            // An empty array gives an empty array; a null one throws on Length.
            var rs = new DocTmplQuoteType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.DocTmplQuoteType[] FromServices84(this DocTmplQuoteType[] source)
        {
            var rs = new ZenreTix.Data.DocTmplQuoteType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
